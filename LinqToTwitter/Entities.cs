using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Mentions, URLs and hashtags found in a status
    /// </summary>
    public class Entities
    {
        /// <summary>
        /// Builds the entities of a status from its entities element:
        /// user_mentions/user_mention, urls/url and hashtags/hashtag
        /// </summary>
        /// <param name="entities">The entities element (may be null: no entities)</param>
        /// <returns>The entities, with empty lists for what is missing</returns>
        internal static Entities CreateEntities(XElement entities)
        {
            return new Entities
            {
                UserMentions = MentionBase.ProcessMentions(entities, "user_mentions", "user_mention", false, UserMention.FromXElement).ToList(),
                UrlMentions = MentionBase.ProcessMentions(entities, "urls", "url", true, UrlMention.FromXElement).ToList(),
                HashTagMentions = MentionBase.ProcessMentions(entities, "hashtags", "hashtag", false, HashTagMention.FromXElement).ToList()
            };
        }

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
