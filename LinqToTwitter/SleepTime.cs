using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// SleepTime
    /// </summary>
    public class SleepTime
    {
        /// <summary>
        /// StartHour
        /// </summary>
        public int? StartHour { get; set; }

        /// <summary>
        /// EndHour
        /// </summary>
        public int? EndHour { get; set; }

        /// <summary>
        /// Enabled
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// BaseUrl
        /// </summary>
        public string BaseUrl { get; set; }
    }
}
