using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// MentionBase
    /// </summary>
    public class MentionBase
    {
        /// <summary>
        /// Start
        /// </summary>
        public int Start { get; set; }

        /// <summary>
        /// End
        /// </summary>
        public int End { get; set; }
    }
}
