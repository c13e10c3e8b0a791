using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A user mentioned in a status
    /// </summary>
    public class UserMention : MentionBase
    {
        /// <summary>
        /// Builds a user mention from its element: id, screen_name, name, start and end
        /// </summary>
        /// <param name="element">The user_mention element</param>
        /// <returns>The mention, or null when the element is missing</returns>
        public static UserMention FromXElement(XElement element)
        {
            if (element == null)
            {
                return null;
            }

            var mention = new UserMention
            {
                Id = long.Parse(XTwitterElement.GetString(element, "id", "0"), CultureInfo.InvariantCulture),
                ScreenName = XTwitterElement.GetString(element, "screen_name"),
                Name = XTwitterElement.GetString(element, "name")
            };
            mention.SetStartEndValues(element);

            return mention;
        }

        /// <summary>
        /// Id of the user
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
