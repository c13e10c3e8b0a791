using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Status
    /// </summary>
    public class Status
    {
        /// <summary>
        /// Builds a status from the service's status element, with its user, the status it
        /// retweets, contributors, geo, coordinates, place, annotation and entities
        /// </summary>
        /// <param name="status">The status element</param>
        /// <returns>The status, or null when the element is missing</returns>
        public static Status CreateStatus(XElement status)
        {
            if (status == null)
            {
                return null;
            }

            string retweetCount = XTwitterElement.GetString(status, "retweet_count");
            int count;
            XElement contributors = status.Element("contributors");
            Coordinate geo = Coordinate.CreateCoordinate(status.Element("geo"));
            XElement place = status.Element("place");

            return new Status
            {
                ID = XTwitterElement.GetString(status, "id"),
                StatusID = XTwitterElement.GetString(status, "id"),
                CreatedAt = XTwitterElement.GetDate(status, "created_at"),
                Text = XTwitterElement.GetString(status, "text"),
                Source = XTwitterElement.GetString(status, "source"),
                Truncated = XTwitterElement.GetBool(status, "truncated"),
                InReplyToStatusID = XTwitterElement.GetString(status, "in_reply_to_status_id"),
                InReplyToUserID = XTwitterElement.GetString(status, "in_reply_to_user_id"),
                Favorited = XTwitterElement.GetBool(status, "favorited"),
                InReplyToScreenName = XTwitterElement.GetString(status, "in_reply_to_screen_name"),
                // the service counts "100+" past a hundred: a number when it is one, else the text
                RetweetCount = retweetCount == null
                    ? 0
                    : int.TryParse(retweetCount, out count) ? (object)count : retweetCount,
                Retweeted = XTwitterElement.GetBool(status, "retweeted"),
                User = User.CreateUser(status.Element("user")),
                Retweet = Retweet.CreateRetweet(status.Element("retweeted_status")),
                Contributors = contributors == null
                    ? new List<Contributor>()
                    : contributors.Elements().Select(Contributor.CreateContributor).ToList(),
                Geo = geo == null ? null : new Geo { Latitude = geo.Latitude, Longitude = geo.Longitude },
                Coordinates = Coordinate.CreateCoordinate(status.Element("coordinates")),
                Place = place == null || !place.HasElements ? null : Place.CreatePlace(place),
                Annotation = Annotation.CreateAnnotation(status.Element("annotation")),
                Entities = Entities.CreateEntities(status.Element("entities"))
            };
        }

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
