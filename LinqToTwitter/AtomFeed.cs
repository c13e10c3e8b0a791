using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// AtomFeed
    /// </summary>
    public class AtomFeed
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Alternate
        /// </summary>
        public string Alternate { get; set; }

        /// <summary>
        /// Self
        /// </summary>
        public string Self { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Search
        /// </summary>
        public string Search { get; set; }

        /// <summary>
        /// Refresh
        /// </summary>
        public string Refresh { get; set; }

        /// <summary>
        /// Updated
        /// </summary>
        public DateTime Updated { get; set; }

        /// <summary>
        /// ItemsPerPage
        /// </summary>
        public int ItemsPerPage { get; set; }

        /// <summary>
        /// Language
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Next
        /// </summary>
        public string Next { get; set; }

        /// <summary>
        /// TwitterWarning
        /// </summary>
        public string TwitterWarning { get; set; }

        /// <summary>
        /// Entries
        /// </summary>
        public List<AtomEntry> Entries { get; set; }
    }
}
