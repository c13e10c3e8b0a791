using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// RateLimitStatus
    /// </summary>
    public class RateLimitStatus
    {
        /// <summary>
        /// RemainingHits
        /// </summary>
        public int RemainingHits { get; set; }

        /// <summary>
        /// HourlyLimit
        /// </summary>
        public int HourlyLimit { get; set; }

        /// <summary>
        /// ResetTime
        /// </summary>
        public DateTime ResetTime { get; set; }

        /// <summary>
        /// ResetTimeInSeconds
        /// </summary>
        public int ResetTimeInSeconds { get; set; }
    }
}
