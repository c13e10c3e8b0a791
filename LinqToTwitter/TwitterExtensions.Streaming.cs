using System;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Stream queries
    /// </summary>
    public static partial class TwitterExtensions
    {
        /// <summary>
        /// Sets the callback that receives each message of the stream the query opens
        /// </summary>
        /// <param name="streaming">The stream query</param>
        /// <param name="callback">Receives each message</param>
        /// <returns>The query</returns>
        public static IQueryable<Streaming> StreamingCallback(this IQueryable<Streaming> streaming, Action<StreamContent> callback)
        {
            ((TwitterQueryProvider)streaming.Provider).Context.TwitterExecutor.StreamingCallback = callback;
            return streaming;
        }

        /// <summary>
        /// Sets the callback that receives each message of the user or site stream the query opens
        /// </summary>
        /// <param name="streaming">The stream query</param>
        /// <param name="callback">Receives each message</param>
        /// <returns>The query</returns>
        public static IQueryable<UserStream> StreamingCallback(this IQueryable<UserStream> streaming, Action<StreamContent> callback)
        {
            ((TwitterQueryProvider)streaming.Provider).Context.TwitterExecutor.StreamingCallback = callback;
            return streaming;
        }
    }
}
