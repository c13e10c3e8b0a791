using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Blocks
    /// </summary>
    public class Blocks
    {
        /// <summary>
        /// Type
        /// </summary>
        public BlockingType Type { get; set; }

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
        /// IDs
        /// </summary>
        public List<string> IDs { get; set; }

        /// <summary>
        /// User
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Users
        /// </summary>
        public List<User> Users { get; set; }

        /// <summary>
        /// NoBlock
        /// </summary>
        public TwitterHashResponse NoBlock { get; set; }
    }
}
