using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Helps the request processors build their URLs
    /// </summary>
    internal static class BuildUrlHelper
    {
        /// <summary>
        /// Puts the ID parameter, when there is one, into the URL's path as the last segment
        /// before the extension: statuses/user_timeline.xml becomes statuses/user_timeline/ID.xml
        /// </summary>
        /// <param name="parameters">The query's parameters</param>
        /// <param name="url">The URL</param>
        /// <returns>The URL with the ID in it, or the URL</returns>
        internal static string TransformIDUrl(Dictionary<string, string> parameters, string url)
        {
            string id;

            if (parameters == null || url == null || !parameters.TryGetValue("ID", out id) || string.IsNullOrEmpty(id))
            {
                return url;
            }

            int extension = url.LastIndexOf('.');
            int lastSlash = url.LastIndexOf('/');

            if (extension <= lastSlash)
            {
                return url + "/" + Uri.EscapeDataString(id);
            }

            return url.Substring(0, extension) + "/" + Uri.EscapeDataString(id) + url.Substring(extension);
        }
    }
}
