using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Streaming
    /// </summary>
    public class Streaming
    {
        /// <summary>
        /// Type
        /// </summary>
        public StreamingType Type { get; set; }

        /// <summary>
        /// Count
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Delimited
        /// </summary>
        public string Delimited { get; set; }

        /// <summary>
        /// Follow
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// Track
        /// </summary>
        public string Track { get; set; }

        /// <summary>
        /// Locations
        /// </summary>
        public string Locations { get; set; }

        /// <summary>
        /// TwitterExecutor
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }
    }
}
