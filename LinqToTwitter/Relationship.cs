using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Relationship
    /// </summary>
    public class Relationship
    {
        /// <summary>
        /// Builds one side of a relationship: the source or target element of a friendship's
        /// relationship (id, screen_name, following, followed_by, blocking,
        /// notifications_enabled, want_retweets), or a relationship of a lookup, whose id may be
        /// an attribute and whose connections element lists its connection values
        /// </summary>
        /// <param name="relationship">The source, target or relationship element</param>
        /// <returns>The relationship, or null when the element is missing</returns>
        public static Relationship CreateRelationship(XElement relationship)
        {
            if (relationship == null)
            {
                return null;
            }

            XElement connections = relationship.Element("connections");

            return new Relationship
            {
                ID = XTwitterElement.GetString(relationship, "id", (string)relationship.Attribute("id")),
                ScreenName = XTwitterElement.GetString(relationship, "screen_name"),
                Following = XTwitterElement.GetBool(relationship, "following"),
                FollowedBy = XTwitterElement.GetBool(relationship, "followed_by"),
                Blocking = GetNullableBool(relationship, "blocking"),
                NotificationsEnabled = GetNullableBool(relationship, "notifications_enabled"),
                RetweetsWanted = XTwitterElement.GetBool(relationship, "want_retweets"),
                Connection = connections == null
                    ? null
                    : string.Join(", ", connections.Elements().Select(connection => connection.Value))
            };
        }

        /// <summary>
        /// Reads a bool that only one side of a relationship carries (null when missing or empty)
        /// </summary>
        private static bool? GetNullableBool(XElement elem, string tagName)
        {
            string value = XTwitterElement.GetString(elem, tagName);

            return value == null ? (bool?)null : bool.Parse(value);
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Following
        /// </summary>
        public bool Following { get; set; }

        /// <summary>
        /// FollowedBy
        /// </summary>
        public bool FollowedBy { get; set; }

        /// <summary>
        /// Blocking
        /// </summary>
        public bool? Blocking { get; set; }

        /// <summary>
        /// NotificationsEnabled
        /// </summary>
        public bool? NotificationsEnabled { get; set; }

        /// <summary>
        /// RetweetsWanted
        /// </summary>
        public bool RetweetsWanted { get; set; }

        /// <summary>
        /// Connection
        /// </summary>
        public string Connection { get; set; }
    }
}
