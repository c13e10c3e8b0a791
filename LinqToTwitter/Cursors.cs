using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Cursors
    /// </summary>
    public class Cursors
    {
        /// <summary>
        /// Next
        /// </summary>
        public string Next { get; set; }

        /// <summary>
        /// Previous
        /// </summary>
        public string Previous { get; set; }
    }
}
