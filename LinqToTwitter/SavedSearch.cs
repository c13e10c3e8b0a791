using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// SavedSearch
    /// </summary>
    public class SavedSearch
    {
        /// <summary>
        /// Type
        /// </summary>
        public SavedSearchType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Query
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Postition
        /// </summary>
        public int Postition { get; set; }

        /// <summary>
        /// CreatedAt
        /// </summary>
        public DateTime CreatedAt { get; set; }
    }
}
