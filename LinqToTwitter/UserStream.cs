using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// UserStream
    /// </summary>
    public class UserStream
    {
        /// <summary>
        /// Type
        /// </summary>
        public UserStreamType Type { get; set; }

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
        /// With
        /// </summary>
        public string With { get; set; }

        /// <summary>
        /// AllReplies
        /// </summary>
        public bool AllReplies { get; set; }

        /// <summary>
        /// TwitterExecutor
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }
    }
}
