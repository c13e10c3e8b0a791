using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Mentions, URLs and hashtags found in a status
    /// </summary>
    public class Entities
    {
        /// <summary>
        /// Users mentioned
        /// </summary>
        public List<UserMention> UserMentions { get; set; }

        /// <summary>
        /// URLs
        /// </summary>
        public List<UrlMention> UrlMentions { get; set; }

        /// <summary>
        /// Hashtags
        /// </summary>
        public List<HashTagMention> HashTagMentions { get; set; }
    }
}
