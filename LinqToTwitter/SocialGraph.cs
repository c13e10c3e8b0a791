using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// SocialGraph
    /// </summary>
    public class SocialGraph
    {
        /// <summary>
        /// Type
        /// </summary>
        public SocialGraphType Type { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// UserID
        /// </summary>
        public ulong UserID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Cursor
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// CursorMovement
        /// </summary>
        public Cursors CursorMovement { get; set; }

        /// <summary>
        /// IDs
        /// </summary>
        public List<string> IDs { get; set; }
    }
}
