using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// A search: the query's parameters and the Atom feed of statuses it found
    /// </summary>
    public class Search : AtomFeed
    {
        /// <summary>
        /// Type
        /// </summary>
        public SearchType Type { get; set; }

        /// <summary>
        /// Query
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// SearchLanguage
        /// </summary>
        public string SearchLanguage { get; set; }

        /// <summary>
        /// Locale
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// PageSize
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Since
        /// </summary>
        public DateTime Since { get; set; }

        /// <summary>
        /// Until
        /// </summary>
        public DateTime Until { get; set; }

        /// <summary>
        /// SinceID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// MaxID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// GeoCode
        /// </summary>
        public string GeoCode { get; set; }

        /// <summary>
        /// ShowUser
        /// </summary>
        public bool ShowUser { get; set; }

        /// <summary>
        /// ResultType
        /// </summary>
        public ResultType ResultType { get; set; }

        /// <summary>
        /// WordPhrase
        /// </summary>
        public string WordPhrase { get; set; }

        /// <summary>
        /// WordAnd
        /// </summary>
        public string WordAnd { get; set; }

        /// <summary>
        /// WordOr
        /// </summary>
        public string WordOr { get; set; }

        /// <summary>
        /// WordNot
        /// </summary>
        public string WordNot { get; set; }

        /// <summary>
        /// Hashtag
        /// </summary>
        public string Hashtag { get; set; }

        /// <summary>
        /// PersonFrom
        /// </summary>
        public string PersonFrom { get; set; }

        /// <summary>
        /// PersonTo
        /// </summary>
        public string PersonTo { get; set; }

        /// <summary>
        /// PersonReference
        /// </summary>
        public string PersonReference { get; set; }

        /// <summary>
        /// Attitude
        /// </summary>
        public Attitude Attitude { get; set; }

        /// <summary>
        /// WithLinks
        /// </summary>
        public bool WithLinks { get; set; }

        /// <summary>
        /// WithRetweets
        /// </summary>
        public bool WithRetweets { get; set; }
    }
}
