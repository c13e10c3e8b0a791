/*
 * The stand-in's account data: each user's settings, and its rate limit as the store counted it.
 */
namespace TwitterApi
{
    public partial class Store
    {
        /// <summary>
        /// The user's rate limit as counted so far this hour, without counting a request
        /// </summary>
        public RateLimit PeekRateLimit(User user)
        {
            return RateLimitOf(user, 0, string.Empty, HourlyLimit);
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
