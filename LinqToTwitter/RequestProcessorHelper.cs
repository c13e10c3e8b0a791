using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// What the request processors share
    /// </summary>
    internal static class RequestProcessorHelper
    {
        /// <summary>
        /// Reads the query's Type, which the parameters must give
        /// </summary>
        /// <typeparam name="T">The enum type of the query's Type</typeparam>
        /// <param name="parameters">The query's parameters</param>
        /// <returns>The Type</returns>
        internal static T GetQueryType<T>(Dictionary<string, string> parameters)
        {
            if (parameters == null || !parameters.ContainsKey("Type"))
            {
                throw new ArgumentException("You must set Type.", "Type");
            }

            return ParseQueryEnumType<T>(parameters["Type"]);
        }

        /// <summary>
        /// The value of a query parameter, or null when the query leaves it out or gives it empty
        /// </summary>
        /// <param name="parameters">The query's parameters</param>
        /// <param name="name">Name of the parameter</param>
        /// <returns>The value, or null</returns>
        internal static string ValueOrNull(Dictionary<string, string> parameters, string name)
        {
            string value;
            return parameters.TryGetValue(name, out value) && !string.IsNullOrEmpty(value) ? value : null;
        }

        /// <summary>
        /// The value of a parameter the query must give
        /// </summary>
        /// <param name="parameters">The query's parameters</param>
        /// <param name="name">Name of the parameter</param>
        /// <returns>The value</returns>
        internal static string RequireParameter(Dictionary<string, string> parameters, string name)
        {
            string value;

            if (!parameters.TryGetValue(name, out value) || string.IsNullOrEmpty(value))
            {
                throw new ArgumentException(name + " is required.", name);
            }

            return value;
        }

        /// <summary>
        /// Adds a query parameter, when the query gives it, to the URL's parameters under the
        /// service's name for it
        /// </summary>
        /// <param name="parameters">The query's parameters</param>
        /// <param name="name">Name of the parameter</param>
        /// <param name="urlName">The service's name of the parameter</param>
        /// <param name="urlParams">The URL's parameters</param>
        /// <returns>The value, or null when the query leaves the parameter out</returns>
        internal static string AddUrlParameter(Dictionary<string, string> parameters, string name, string urlName, List<KeyValuePair<string, string>> urlParams)
        {
            string value;

            if (!parameters.TryGetValue(name, out value))
            {
                return null;
            }

            urlParams.Add(new KeyValuePair<string, string>(urlName, value));
            return value;
        }

        /// <summary>
        /// Reads an enum parameter of a query, given as the value's name or number
        /// </summary>
        /// <typeparam name="T">The enum type</typeparam>
        /// <param name="value">The parameter's value</param>
        /// <returns>The enum value</returns>
        internal static T ParseQueryEnumType<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }
}
