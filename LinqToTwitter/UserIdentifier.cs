using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// UserIdentifier
    /// </summary>
    public class UserIdentifier
    {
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
    }
}
