/*
 * The stand-in's account data: each user's settings, and its rate limit as the store counted it.
 */
using System;

namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// The user's rate limit as counted so far this hour, without counting a request
        /// </summary>
        public RateLimit PeekRateLimit(User user)
        {
            lock (this)
            {
                DateTime now = DateTime.UtcNow;
                var hourStart = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0, DateTimeKind.Utc);
                string key = (user == null ? "anonymous" : user.Id.ToString()) + "@" + hourStart.Ticks;
                int count;
                requestCounts.TryGetValue(key, out count);

                return new RateLimit
                {
                    Limit = HourlyLimit,
                    Remaining = Math.Max(0, HourlyLimit - count),
                    Reset = (long)(hourStart.AddHours(1) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds
                };
            }
        }
    }

    public partial class User
    {
        /// <summary>
        /// Where-on-earth id of the trend location (of Store.TrendLocations) the user follows (1: the whole world)
        /// </summary>
        public int TrendWoeid { get; set; } = 1;

        /// <summary>
        /// Whether the user's statuses may carry where they were posted
        /// </summary>
        public bool GeoEnabled { get; set; }

        /// <summary>
        /// Hour (UTC) the user's device notifications stop, or null when they never do
        /// </summary>
        public int? SleepStartHour { get; set; }

        /// <summary>
        /// Hour (UTC) they start again
        /// </summary>
        public int? SleepEndHour { get; set; }
    }
}
