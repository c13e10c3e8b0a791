using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A hashtag in a status
    /// </summary>
    public class HashTagMention : MentionBase
    {
        /// <summary>
        /// Builds a hashtag mention from its element: its text child, start and end
        /// </summary>
        /// <param name="element">The hashtag element</param>
        /// <returns>The mention, or null when the element is missing</returns>
        public static HashTagMention FromXElement(XElement element)
        {
            if (element == null)
            {
                return null;
            }

            var mention = new HashTagMention
            {
                Tag = XTwitterElement.GetString(element, "text")
            };
            mention.SetStartEndValues(element);

            return mention;
        }

        /// <summary>
        /// The tag, without its #
        /// </summary>
        public string Tag { get; set; }
    }
}
