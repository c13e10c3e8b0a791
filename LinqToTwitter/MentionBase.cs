using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Common part of the entities of a status: where in the text they are
    /// </summary>
    public class MentionBase
    {
        /// <summary>
        /// Reads the start and end attributes of a mention element (0 when missing)
        /// </summary>
        /// <param name="element">Mention element, e.g. &lt;hashtag start="5" end="10"&gt;</param>
        public void SetStartEndValues(XElement element)
        {
            Start = (int?)element.Attribute("start") ?? 0;
            End = (int?)element.Attribute("end") ?? 0;
        }

        /// <summary>
        /// Builds the mentions of one collection of a status's entities
        /// </summary>
        /// <typeparam name="TMention">Kind of mention</typeparam>
        /// <param name="entities">The entities element (may be null)</param>
        /// <param name="collectionName">Name of the collection, e.g. "urls"</param>
        /// <param name="elementName">Name of a mention in it, e.g. "url"</param>
        /// <param name="requiresStart">
        /// Take only elements with a start attribute (where the mention's own children share its
        /// name, as the url inside a url mention)
        /// </param>
        /// <param name="createMention">Builds a mention from its element</param>
        /// <returns>The mentions; none when the collection is missing</returns>
        public static IEnumerable<TMention> ProcessMentions<TMention>(XElement entities, string collectionName, string elementName, bool requiresStart, Func<XElement, TMention> createMention)
        {
            XElement collection = entities == null ? null : entities.Element(collectionName);
            if (collection == null)
            {
                return new List<TMention>();
            }

            return collection
                .Descendants(elementName)
                .Where(mention => !requiresStart || mention.Attribute("start") != null)
                .Select(createMention)
                .ToList();
        }

        /// <summary>
        /// Position of the mention's first character in the text
        /// </summary>
        public int Start { get; set; }

        /// <summary>
        /// Position after the mention's last character
        /// </summary>
        public int End { get; set; }
    }
}
