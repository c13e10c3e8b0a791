using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// StreamContent
    /// </summary>
    public class StreamContent
    {
        /// <summary>
        /// Content
        /// </summary>
        public string Content { get; set; }
    }
}
