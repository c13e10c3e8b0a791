using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Contributor
    /// </summary>
    public class Contributor
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }
    }
}
