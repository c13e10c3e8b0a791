using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Retweet
    /// </summary>
    public class Retweet
    {
        /// <summary>
        /// Builds the status that a status retweets from its retweeted_status element
        /// </summary>
        /// <param name="retweet">The retweeted_status element</param>
        /// <returns>The retweeted status, or null when the element is missing or empty</returns>
        internal static Retweet CreateRetweet(XElement retweet)
        {
            if (retweet == null || !retweet.HasElements)
            {
                return null;
            }

            return new Retweet
            {
                ID = XTwitterElement.GetString(retweet, "id"),
                CreatedAt = XTwitterElement.GetDate(retweet, "created_at"),
                RetweetingUser = User.CreateUser(retweet.Element("user")),
                Text = XTwitterElement.GetString(retweet, "text"),
                Source = XTwitterElement.GetString(retweet, "source"),
                Truncated = XTwitterElement.GetBool(retweet, "truncated"),
                InReplyToStatusID = XTwitterElement.GetString(retweet, "in_reply_to_status_id"),
                InReplyToUserID = XTwitterElement.GetString(retweet, "in_reply_to_user_id"),
                Favorited = XTwitterElement.GetBool(retweet, "favorited"),
                InReplyToScreenName = XTwitterElement.GetString(retweet, "in_reply_to_screen_name"),
                RetweetCount = XTwitterElement.GetInt(retweet, "retweet_count"),
                Retweeted = XTwitterElement.GetBool(retweet, "retweeted")
            };
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// CreatedAt
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// RetweetingUser
        /// </summary>
        public User RetweetingUser { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Source
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Truncated
        /// </summary>
        public bool Truncated { get; set; }

        /// <summary>
        /// InReplyToStatusID
        /// </summary>
        public string InReplyToStatusID { get; set; }

        /// <summary>
        /// InReplyToUserID
        /// </summary>
        public string InReplyToUserID { get; set; }

        /// <summary>
        /// Favorited
        /// </summary>
        public bool Favorited { get; set; }

        /// <summary>
        /// InReplyToScreenName
        /// </summary>
        public string InReplyToScreenName { get; set; }

        /// <summary>
        /// RetweetCount
        /// </summary>
        public int RetweetCount { get; set; }

        /// <summary>
        /// Retweeted
        /// </summary>
        public object Retweeted { get; set; }
    }
}
