using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// AtomEntry
    /// </summary>
    public class AtomEntry
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Published
        /// </summary>
        public DateTime Published { get; set; }

        /// <summary>
        /// Alternate
        /// </summary>
        public string Alternate { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Content
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Updated
        /// </summary>
        public DateTime Updated { get; set; }

        /// <summary>
        /// Image
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// Source
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Language
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Author
        /// </summary>
        public AtomAuthor Author { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// ResultType
        /// </summary>
        public string ResultType { get; set; }
    }
}
