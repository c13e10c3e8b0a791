using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// HashTagMention
    /// </summary>
    public class HashTagMention : MentionBase
    {
        /// <summary>
        /// Tag
        /// </summary>
        public string Tag { get; set; }
    }
}
