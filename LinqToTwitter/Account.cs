using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Account
    /// </summary>
    public class Account
    {
        /// <summary>
        /// Type
        /// </summary>
        public AccountType Type { get; set; }

        /// <summary>
        /// User
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// RateLimitStatus
        /// </summary>
        public RateLimitStatus RateLimitStatus { get; set; }

        /// <summary>
        /// EndSessionStatus
        /// </summary>
        public TwitterHashResponse EndSessionStatus { get; set; }

        /// <summary>
        /// Totals
        /// </summary>
        public Totals Totals { get; set; }

        /// <summary>
        /// Settings
        /// </summary>
        public Settings Settings { get; set; }
    }
}
