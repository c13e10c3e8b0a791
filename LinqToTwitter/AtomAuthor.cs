using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// AtomAuthor
    /// </summary>
    public class AtomAuthor
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// URI
        /// </summary>
        public string URI { get; set; }
    }
}
