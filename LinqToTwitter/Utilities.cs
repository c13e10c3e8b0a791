using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Helpers of URLs and files
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// The URI with the parameters added to its query
        /// </summary>
        /// <param name="requestUri">The URI</param>
        /// <param name="parameters">Parameters to add; those with a null value are left out</param>
        /// <returns>The longer URI</returns>
        internal static Uri AppendQueryString(Uri requestUri, IEnumerable<KeyValuePair<string, string>> parameters)
        {
            string queryString = BuildQueryString(parameters);

            if (queryString.Length == 0)
            {
                return requestUri;
            }

            string separator = requestUri.Query.Length > 1 ? "&" : requestUri.Query.Length == 1 ? string.Empty : "?";

            return new Uri(requestUri.AbsoluteUri + separator + queryString);
        }

        /// <summary>
        /// The URL with the query, already encoded, appended to its own query
        /// </summary>
        /// <param name="url">The URL</param>
        /// <param name="query">The query to add, without a leading question mark; none when empty</param>
        /// <returns>The longer URL</returns>
        internal static string AppendQuery(string url, string query)
        {
            return string.IsNullOrEmpty(query) ? url : url + (url.Contains("?") ? "&" : "?") + query;
        }

        /// <summary>
        /// The parameters as a URL's query, name=value joined by &amp;, each name and value escaped;
        /// those with a null value are left out
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The query, without a leading question mark</returns>
        internal static string BuildQueryString(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            return string.Join(
                "&",
                parameters
                    .Where(pair => pair.Value != null)
                    .Select(pair => Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value)));
        }

        /// <summary>
        /// The contents of a file
        /// </summary>
        /// <param name="filePath">Path of the file</param>
        /// <returns>Its bytes</returns>
        internal static byte[] GetFileBytes(string filePath)
        {
            return File.ReadAllBytes(filePath);
        }
    }
}
