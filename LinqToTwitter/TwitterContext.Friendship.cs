using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Friendship and notification commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Follows a user
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="follow">Also turns on device notifications for the user</param>
        /// <returns>The user followed</returns>
        public virtual User CreateFriendship(string id, string userID, string screenName, bool follow)
        {
            return CreateFriendship(id, userID, screenName, follow, null);
        }

        /// <summary>
        /// Follows a user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="follow">Also turns on device notifications for the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user followed</returns>
        public virtual User CreateFriendship(string id, string userID, string screenName, bool follow, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("friendships/create", id, userID, screenName, parameters);

            if (follow)
            {
                parameters.Add("follow", "true");
            }

            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Unfollows a user
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <returns>The user unfollowed</returns>
        public virtual User DestroyFriendship(string id, string userID, string screenName)
        {
            return DestroyFriendship(id, userID, screenName, null);
        }

        /// <summary>
        /// Unfollows a user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user unfollowed</returns>
        public virtual User DestroyFriendship(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("friendships/destroy", id, userID, screenName, parameters);
            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Sets whether the signed-in user sees a friend's retweets and gets device notifications of the friend
        /// </summary>
        /// <param name="screenName">Screen name of the friend</param>
        /// <param name="retweets">Show the friend's retweets</param>
        /// <param name="device">Send the friend's statuses to the device</param>
        /// <returns>The friendship with its new settings</returns>
        public virtual Friendship UpdateFriendshipSettings(string screenName, bool retweets, bool device)
        {
            return UpdateFriendshipSettings(screenName, retweets, device, null);
        }

        /// <summary>
        /// Sets whether the signed-in user sees a friend's retweets and gets device notifications of the
        /// friend; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the friend</param>
        /// <param name="retweets">Show the friend's retweets</param>
        /// <param name="device">Send the friend's statuses to the device</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The friendship with its new settings</returns>
        public virtual Friendship UpdateFriendshipSettings(string screenName, bool retweets, bool device, Action<TwitterAsyncResponse<Friendship>> callback)
        {
            RequireArgument(screenName, "screenName");

            var parameters = new Dictionary<string, string>
            {
                { "screen_name", screenName },
                { "retweets", retweets.ToString().ToLower() },
                { "device", device.ToString().ToLower() }
            };

            return ExecuteCommand(BaseUrl + "friendships/update.xml", parameters, new FriendshipRequestProcessor<Friendship>(), callback);
        }

        /// <summary>
        /// Turns on device notifications of a user's statuses
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <returns>The user</returns>
        public virtual User EnableNotifications(string id, string userID, string screenName)
        {
            return EnableNotifications(id, userID, screenName, null);
        }

        /// <summary>
        /// Turns on device notifications of a user's statuses; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User EnableNotifications(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("notifications/follow", id, userID, screenName, parameters);
            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Turns off device notifications of a user's statuses
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <returns>The user</returns>
        public virtual User DisableNotifications(string id, string userID, string screenName)
        {
            return DisableNotifications(id, userID, screenName, null);
        }

        /// <summary>
        /// Turns off device notifications of a user's statuses; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The user</returns>
        public virtual User DisableNotifications(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback)
        {
            var parameters = new Dictionary<string, string>();
            string url = BuildUserCommandUrl("notifications/leave", id, userID, screenName, parameters);
            return ExecuteCommand(url, parameters, new UserRequestProcessor<User>(), callback);
        }

        /// <summary>
        /// Builds the URL of a command on one user, named by id (in the path), user ID or screen name
        /// (as parameters)
        /// </summary>
        /// <param name="path">Path of the command under BaseUrl, without .xml</param>
        /// <param name="id">ID or screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="parameters">Receives the user_id and screen_name parameters</param>
        /// <returns>The URL</returns>
        private string BuildUserCommandUrl(string path, string id, string userID, string screenName, Dictionary<string, string> parameters)
        {
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(userID) && string.IsNullOrEmpty(screenName))
            {
                throw new ArgumentException("Either id, userID, or screenName is a required parameter.", "IdOrUserIDOrScreenName");
            }

            AddIfGiven(parameters, "user_id", userID);
            AddIfGiven(parameters, "screen_name", screenName);

            return string.IsNullOrEmpty(id)
                ? BaseUrl + path + ".xml"
                : BaseUrl + path + "/" + Uri.EscapeDataString(id) + ".xml";
        }
    }
}
