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
            if (string.IsNullOrEmpty(user))
            {
                throw new ArgumentException("user is a required parameter.", "user");
            }

            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentException("text is a required parameter.", "text");
            }

            var parameters = new Dictionary<string, string>
            {
                { "user", user },
                { "text", text }
            };

            return ExecuteDirectMessageCommand(BaseUrl + "direct_messages/new.xml", parameters, callback);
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
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("id is a required parameter.", "id");
            }

            return ExecuteDirectMessageCommand(BaseUrl + "direct_messages/destroy/" + id + ".xml", new Dictionary<string, string>(), callback);
        }

        /// <summary>
        /// Posts a command whose answer is a direct message
        /// </summary>
        /// <param name="url">URL of the command</param>
        /// <param name="parameters">Its parameters</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The message of the answer</returns>
        private DirectMessage ExecuteDirectMessageCommand(string url, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            var reqProc = new DirectMessageRequestProcessor<DirectMessage>();
            TwitterExecutor.AsyncCallback = callback;
            string resultsXml = TwitterExecutor.ExecuteTwitter(url, parameters, reqProc);
            return reqProc.ProcessResults(resultsXml).FirstOrDefault();
        }
    }
}
