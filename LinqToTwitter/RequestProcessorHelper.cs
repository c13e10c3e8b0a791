using System;

namespace LinqToTwitter
{
    /// <summary>
    /// What the request processors share
    /// </summary>
    internal static class RequestProcessorHelper
    {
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
