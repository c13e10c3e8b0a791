using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A URL in a status
    /// </summary>
    public class UrlMention : MentionBase
    {
        /// <summary>
        /// Builds a URL mention from its element: its url child, start and end
        /// </summary>
        /// <param name="element">The url element</param>
        /// <returns>The mention, or null when the element is missing</returns>
        public static UrlMention FromXElement(XElement element)
        {
            if (element == null)
            {
                return null;
            }

            var mention = new UrlMention
            {
                Url = XTwitterElement.GetString(element, "url")
            };
            mention.SetStartEndValues(element);

            return mention;
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }
    }
}
