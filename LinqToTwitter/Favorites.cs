using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Favorites
    /// </summary>
    public class Favorites
    {
        /// <summary>
        /// Type
        /// </summary>
        public FavoritesType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }
    }
}
