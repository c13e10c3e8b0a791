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
