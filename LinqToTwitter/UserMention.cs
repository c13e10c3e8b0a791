using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// UserMention
    /// </summary>
    public class UserMention : MentionBase
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
