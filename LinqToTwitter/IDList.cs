using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// IDList
    /// </summary>
    public class IDList
    {
        /// <summary>
        /// CursorMovement
        /// </summary>
        public Cursors CursorMovement { get; set; }

        /// <summary>
        /// IDs
        /// </summary>
        public List<string> IDs { get; set; }
    }
}
