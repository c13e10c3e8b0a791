using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// UrlMention
    /// </summary>
    public class UrlMention : MentionBase
    {
        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }
    }
}
