using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// IDList
    /// </summary>
    public class IDList
    {
        /// <summary>
        /// Builds a list of ids from &lt;ids&gt;&lt;id&gt;...&lt;/id&gt;&lt;/ids&gt; or from a
        /// cursored &lt;id_list&gt; that holds such an ids element beside next_cursor and previous_cursor
        /// </summary>
        /// <param name="idList">The ids or id_list element</param>
        /// <returns>The ids and cursors, or null when the element is missing</returns>
        public static IDList CreateIDList(XElement idList)
        {
            if (idList == null)
            {
                return null;
            }

            return new IDList
            {
                CursorMovement = Cursors.CreateCursors(idList),
                IDs = idList.Descendants("id").Select(id => id.Value).ToList()
            };
        }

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
