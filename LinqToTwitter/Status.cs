using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Status
    /// </summary>
    public class Status
    {
        /// <summary>
        /// Type
        /// </summary>
        public StatusType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// UserID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// SinceID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// MaxID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Count
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// IncludeRetweets
        /// </summary>
        public bool IncludeRetweets { get; set; }

        /// <summary>
        /// ExcludeReplies
        /// </summary>
        public bool ExcludeReplies { get; set; }

        /// <summary>
        /// IncludeEntities
        /// </summary>
        public bool IncludeEntities { get; set; }

        /// <summary>
        /// CreatedAt
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// StatusID
        /// </summary>
        public string StatusID { get; set; }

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
        /// User
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Retweet
        /// </summary>
        public Retweet Retweet { get; set; }

        /// <summary>
        /// Contributors
        /// </summary>
        public List<Contributor> Contributors { get; set; }

        /// <summary>
        /// Geo
        /// </summary>
        public Geo Geo { get; set; }

        /// <summary>
        /// Coordinates
        /// </summary>
        public Coordinate Coordinates { get; set; }

        /// <summary>
        /// Place
        /// </summary>
        public Place Place { get; set; }

        /// <summary>
        /// Annotation
        /// </summary>
        public Annotation Annotation { get; set; }

        /// <summary>
        /// Entities
        /// </summary>
        public Entities Entities { get; set; }

        /// <summary>
        /// TrimUser
        /// </summary>
        public bool TrimUser { get; set; }

        /// <summary>
        /// IncludeContributorDetails
        /// </summary>
        public bool IncludeContributorDetails { get; set; }

        /// <summary>
        /// RetweetCount
        /// </summary>
        public object RetweetCount { get; set; }

        /// <summary>
        /// Retweeted
        /// </summary>
        public object Retweeted { get; set; }
    }
}
