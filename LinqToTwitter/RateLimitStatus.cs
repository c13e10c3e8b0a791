using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Hourly request limit of a user
    /// </summary>
    public class RateLimitStatus
    {
        /// <summary>
        /// Requests left this hour
        /// </summary>
        public int RemainingHits { get; set; }

        /// <summary>
        /// Requests allowed an hour
        /// </summary>
        public int HourlyLimit { get; set; }

        /// <summary>
        /// When the limit resets (UTC)
        /// </summary>
        public DateTime ResetTime { get; set; }

        /// <summary>
        /// When the limit resets, in seconds since the epoch
        /// </summary>
        public int ResetTimeInSeconds { get; set; }
    }
}
