using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Retweet
    /// </summary>
    public class Retweet
    {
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
