using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// List
    /// </summary>
    public class List
    {
        /// <summary>
        /// Builds a list from the service's list element: id, name, full_name, slug,
        /// description, subscriber_count, member_count, uri, mode and its owner (user, kept in Users)
        /// </summary>
        /// <param name="list">The list element</param>
        /// <param name="cursorNode">Element holding next_cursor and previous_cursor (may be null)</param>
        /// <returns>The list, or null when the element is missing</returns>
        public static List CreateList(XElement list, XElement cursorNode)
        {
            if (list == null)
            {
                return null;
            }

            string id = XTwitterElement.GetString(list, "id");

            return new List
            {
                ID = id,
                ListID = id,
                Name = XTwitterElement.GetString(list, "name"),
                FullName = XTwitterElement.GetString(list, "full_name"),
                Slug = XTwitterElement.GetString(list, "slug"),
                Description = XTwitterElement.GetString(list, "description"),
                SubscriberCount = XTwitterElement.GetInt(list, "subscriber_count"),
                MemberCount = XTwitterElement.GetInt(list, "member_count"),
                Uri = XTwitterElement.GetString(list, "uri"),
                Mode = XTwitterElement.GetString(list, "mode"),
                Users = list.Elements("user").Select(User.CreateUser).ToList(),
                Statuses = new List<Status>(),
                CursorMovement = Cursors.CreateCursors(cursorNode)
            };
        }

        /// <summary>
        /// Type
        /// </summary>
        public ListType Type { get; set; }

        /// <summary>
        /// Cursor
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ListID
        /// </summary>
        public string ListID { get; set; }

        /// <summary>
        /// MaxID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// PerPage
        /// </summary>
        public int PerPage { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// IncludeEntities
        /// </summary>
        public bool IncludeEntities { get; set; }

        /// <summary>
        /// SinceID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// FullName
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Slug
        /// </summary>
        public string Slug { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// SubscriberCount
        /// </summary>
        public int SubscriberCount { get; set; }

        /// <summary>
        /// MemberCount
        /// </summary>
        public int MemberCount { get; set; }

        /// <summary>
        /// Uri
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Mode
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// Users
        /// </summary>
        public List<User> Users { get; set; }

        /// <summary>
        /// Statuses
        /// </summary>
        public List<Status> Statuses { get; set; }

        /// <summary>
        /// CursorMovement
        /// </summary>
        public Cursors CursorMovement { get; set; }
    }
}
