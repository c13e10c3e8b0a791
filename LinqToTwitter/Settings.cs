using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Settings
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// TrendLocation
        /// </summary>
        public Location TrendLocation { get; set; }

        /// <summary>
        /// GeoEnabled
        /// </summary>
        public bool GeoEnabled { get; set; }

        /// <summary>
        /// SleepTime
        /// </summary>
        public SleepTime SleepTime { get; set; }
    }
}
