using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Direct message commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Sends a direct message from the signed-in user
        /// </summary>
        /// <param name="user">ID or screen name of the recipient</param>
        /// <param name="text">Text of the message</param>
        /// <returns>The message sent</returns>
        public virtual DirectMessage NewDirectMessage(string user, string text)
        {
            return NewDirectMessage(user, text, null);
        }

        /// <summary>
        /// Sends a direct message from the signed-in user; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="user">ID or screen name of the recipient</param>
        /// <param name="text">Text of the message</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The message sent</returns>
        public virtual DirectMessage NewDirectMessage(string user, string text, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            RequireArgument(user, "user");
            RequireArgument(text, "text");

            var parameters = new Dictionary<string, string>
            {
                { "user", user },
                { "text", text }
            };

            return ExecuteCommand(BaseUrl + "direct_messages/new.xml", parameters, new DirectMessageRequestProcessor<DirectMessage>(), callback);
        }

        /// <summary>
        /// Deletes a direct message of the signed-in user
        /// </summary>
        /// <param name="id">ID of the message</param>
        /// <returns>The message deleted</returns>
        public virtual DirectMessage DestroyDirectMessage(string id)
        {
            return DestroyDirectMessage(id, null);
        }

        /// <summary>
        /// Deletes a direct message of the signed-in user; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID of the message</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The message deleted</returns>
        public virtual DirectMessage DestroyDirectMessage(string id, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            RequireArgument(id, "id");

            return ExecuteCommand(BaseUrl + "direct_messages/destroy/" + id + ".xml", new Dictionary<string, string>(), new DirectMessageRequestProcessor<DirectMessage>(), callback);
        }
    }
}
