using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Favorite commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Marks a status as a favorite of the signed-in user
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <returns>The status</returns>
        public virtual Status CreateFavorite(string id)
        {
            return CreateFavorite(id, null);
        }

        /// <summary>
        /// Marks a status as a favorite of the signed-in user; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The status</returns>
        public virtual Status CreateFavorite(string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            return ExecuteStatusIdCommand("favorites/create/", id, callback);
        }

        /// <summary>
        /// Removes a status from the favorites of the signed-in user
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <returns>The status</returns>
        public virtual Status DestroyFavorite(string id)
        {
            return DestroyFavorite(id, null);
        }

        /// <summary>
        /// Removes a status from the favorites of the signed-in user; the callback receives the result of
        /// an asynchronous call
        /// </summary>
        /// <param name="id">ID of the status</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The status</returns>
        public virtual Status DestroyFavorite(string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            return ExecuteStatusIdCommand("favorites/destroy/", id, callback);
        }

        /// <summary>
        /// Posts a command on one status, named by its id in the path, whose answer is a status
        /// </summary>
        /// <param name="path">Path of the command under BaseUrl, up to the id</param>
        /// <param name="id">ID of the status</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The status of the answer</returns>
        private Status ExecuteStatusIdCommand(string path, string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            RequireArgument(id, "id");

            return ExecuteCommand(BaseUrl + path + id + ".xml", new Dictionary<string, string>(), new StatusRequestProcessor<Status>(), callback);
        }
    }
}
