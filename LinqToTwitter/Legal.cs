using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Legal
    /// </summary>
    public class Legal
    {
        /// <summary>
        /// Type
        /// </summary>
        public LegalType Type { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }
    }
}
