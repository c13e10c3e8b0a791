using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Cursors
    /// </summary>
    public class Cursors
    {
        /// <summary>
        /// Reads the next_cursor and previous_cursor children of a cursored answer
        /// </summary>
        /// <param name="cursors">Element holding the cursors (may be null: no cursors)</param>
        /// <returns>The cursors; each null when missing or empty</returns>
        public static Cursors CreateCursors(XElement cursors)
        {
            return new Cursors
            {
                Next = XTwitterElement.GetString(cursors, "next_cursor"),
                Previous = XTwitterElement.GetString(cursors, "previous_cursor")
            };
        }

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
