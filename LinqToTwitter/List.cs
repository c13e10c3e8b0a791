using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// List
    /// </summary>
    public class List
    {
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
