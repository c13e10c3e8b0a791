using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Blocks of the signed-in user: what a block query asks and what it answers
    /// </summary>
    public class Blocks
    {
        /// <summary>
        /// Kind of block query
        /// </summary>
        public BlockingType Type { get; set; }

        /// <summary>
        /// ID or screen name of the user who may be blocked (Exists)
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ID of the user who may be blocked (Exists)
        /// </summary>
        public ulong UserID { get; set; }

        /// <summary>
        /// Screen name of the user who may be blocked (Exists)
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Page of blocked users (Blocking)
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// IDs of the blocked users (IDS)
        /// </summary>
        public List<string> IDs { get; set; }

        /// <summary>
        /// The blocked user (Exists)
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// The blocked users (Blocking)
        /// </summary>
        public List<User> Users { get; set; }

        /// <summary>
        /// The service's answer that the user is not blocked (Exists)
        /// </summary>
        public TwitterHashResponse NoBlock { get; set; }
    }
}
