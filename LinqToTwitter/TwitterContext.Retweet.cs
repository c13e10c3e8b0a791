using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Retweet command
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Retweets a status for the signed-in user
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <returns>The new status, which holds the retweeted one</returns>
        public virtual Status Retweet(string id)
        {
            return Retweet(id, null);
        }

        /// <summary>
        /// Retweets a status for the signed-in user; the callback receives the result of an asynchronous
        /// call
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The new status, which holds the retweeted one</returns>
        public virtual Status Retweet(string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            return ExecuteStatusIdCommand("statuses/retweet/", id, callback);
        }
    }
}
