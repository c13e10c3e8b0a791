using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Extensions of the library's queries
    /// </summary>
    public static partial class TwitterExtensions
    {
        /// <summary>
        /// Makes the query run in the background when it is next enumerated: the enumeration
        /// yields nothing at once, and the callback gets the query's results when Twitter answers
        /// </summary>
        /// <typeparam name="T">Type of the query's results</typeparam>
        /// <param name="queryType">A query on a TwitterContext property</param>
        /// <param name="callback">Receives the results</param>
        /// <returns>The query</returns>
        public static IQueryable<T> AsyncCallback<T>(this IQueryable<T> queryType, Action<IEnumerable<T>> callback)
        {
            ((TwitterQueryProvider)queryType.Provider).Context.TwitterExecutor.AsyncCallback = callback;
            return queryType;
        }
    }
}
