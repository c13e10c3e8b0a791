using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Totals
    /// </summary>
    public class Totals
    {
        /// <summary>
        /// Updates
        /// </summary>
        public int Updates { get; set; }

        /// <summary>
        /// Friends
        /// </summary>
        public int Friends { get; set; }

        /// <summary>
        /// Favorites
        /// </summary>
        public int Favorites { get; set; }

        /// <summary>
        /// Followers
        /// </summary>
        public int Followers { get; set; }
    }
}
