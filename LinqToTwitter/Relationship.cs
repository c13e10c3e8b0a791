using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Relationship
    /// </summary>
    public class Relationship
    {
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
