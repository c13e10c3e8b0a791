using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Annotation
    /// </summary>
    public class Annotation
    {
        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        public Dictionary<string, string> Attributes { get; set; }
    }
}
