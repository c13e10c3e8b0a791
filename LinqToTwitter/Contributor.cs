using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Contributor
    /// </summary>
    public class Contributor
    {
        /// <summary>
        /// Builds a contributor from a child of a status's contributors element: either
        /// &lt;user_id&gt;123&lt;/user_id&gt; or, with contributor details,
        /// &lt;user&gt;&lt;id&gt;123&lt;/id&gt;&lt;screen_name&gt;...&lt;/screen_name&gt;...&lt;/user&gt;
        /// </summary>
        /// <param name="contributor">The contributor's element</param>
        /// <returns>The contributor</returns>
        internal static Contributor CreateContributor(XElement contributor)
        {
            if (!contributor.HasElements)
            {
                return new Contributor { ID = contributor.Value };
            }

            return new Contributor
            {
                ID = XTwitterElement.GetString(contributor, "id"),
                ScreenName = XTwitterElement.GetString(contributor, "screen_name")
            };
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ScreenName
        /// </summary>
        public string ScreenName { get; set; }
    }
}
