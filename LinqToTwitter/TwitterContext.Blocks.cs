using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Block commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Blocks a user for the signed-in user
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <returns>The user blocked</returns>
        public virtual User CreateBlock(string id)
        {
            return CreateBlock(id, null);
        }

        /// <summary>
        /// Blocks a user for the signed-in user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user blocked</returns>
        public virtual User CreateBlock(string id, Action<TwitterAsyncResponse<User>> callback)
        {
            RequireArgument(id, "id");

            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("blocks/create", id, null, null, parameters);
            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Unblocks a user for the signed-in user
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <returns>The user unblocked</returns>
        public virtual User DestroyBlock(string id)
        {
            return DestroyBlock(id, null);
        }

        /// <summary>
        /// Unblocks a user for the signed-in user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user unblocked</returns>
        public virtual User DestroyBlock(string id, Action<TwitterAsyncResponse<User>> callback)
        {
            RequireArgument(id, "id");

            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("blocks/destroy", id, null, null, parameters);
            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }
    }
}
