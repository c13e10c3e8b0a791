using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// List commands
    /// </summary>
    public partial class TwitterContext
    {
        /// <summary>
        /// Creates a list of the signed-in user
        /// </summary>
        /// <param name="screenName">Screen name of the signed-in user</param>
        /// <param name="listName">Name of the list</param>
        /// <param name="mode">public or private</param>
        /// <param name="description">Description of the list</param>
        /// <returns>The new list</returns>
        public virtual List CreateList(string screenName, string listName, string mode, string description)
        {
            return CreateList(screenName, listName, mode, description, null);
        }

        /// <summary>
        /// Creates a list of the signed-in user; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the signed-in user</param>
        /// <param name="listName">Name of the list</param>
        /// <param name="mode">public or private</param>
        /// <param name="description">Description of the list</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The new list</returns>
        public virtual List CreateList(string screenName, string listName, string mode, string description, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listName, "listName");

            var parameters = new Dictionary<string, string>
            {
                { "name", listName }
            };
            AddIfGiven(parameters, "mode", mode);
            AddIfGiven(parameters, "description", description);

            return ExecuteCommand(BaseUrl + screenName + "/lists.xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Changes the name, mode or description of a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="listName">New name, or null</param>
        /// <param name="mode">public or private, or null</param>
        /// <param name="description">New description, or null</param>
        /// <returns>The changed list</returns>
        public virtual List UpdateList(string screenName, string listID, string listName, string mode, string description)
        {
            return UpdateList(screenName, listID, listName, mode, description, null);
        }

        /// <summary>
        /// Changes the name, mode or description of a list; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="listName">New name, or null</param>
        /// <param name="mode">public or private, or null</param>
        /// <param name="description">New description, or null</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The changed list</returns>
        public virtual List UpdateList(string screenName, string listID, string listName, string mode, string description, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");

            var parameters = new Dictionary<string, string>();
            AddIfGiven(parameters, "name", listName);
            AddIfGiven(parameters, "mode", mode);
            AddIfGiven(parameters, "description", description);

            return ExecuteCommand(BaseUrl + screenName + "/lists/" + listID + ".xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Deletes a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <returns>The deleted list</returns>
        public virtual List DeleteList(string screenName, string listID)
        {
            return DeleteList(screenName, listID, null);
        }

        /// <summary>
        /// Deletes a list; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The deleted list</returns>
        public virtual List DeleteList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");

            var parameters = new Dictionary<string, string>
            {
                { "_method", "DELETE" }
            };

            return ExecuteCommand(BaseUrl + screenName + "/lists/" + listID + ".xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Adds a member to a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberID">ID or screen name of the new member</param>
        /// <returns>The list</returns>
        public virtual List AddMemberToList(string screenName, string listID, string memberID)
        {
            return AddMemberToList(screenName, listID, memberID, null);
        }

        /// <summary>
        /// Adds a member to a list; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberID">ID or screen name of the new member</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List AddMemberToList(string screenName, string listID, string memberID, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");
            RequireArgument(memberID, "memberID");

            var parameters = new Dictionary<string, string>
            {
                { "id", memberID }
            };

            return ExecuteCommand(BaseUrl + screenName + "/" + listID + "/members.xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Adds several members, by screen name, to a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="members">Screen names of the new members</param>
        /// <returns>The list</returns>
        public virtual List AddMemberRangeToList(string screenName, string listID, List<string> members)
        {
            return AddMemberRangeToList(screenName, listID, members, null);
        }

        /// <summary>
        /// Adds several members, by screen name, to a list; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="members">Screen names of the new members</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List AddMemberRangeToList(string screenName, string listID, List<string> members, Action<TwitterAsyncResponse<List>> callback)
        {
            if (members == null || members.Count == 0)
            {
                throw new ArgumentException("members must contain at least one screen name.", "members");
            }

            return AddMembers(screenName, listID, "screen_name", string.Join(",", members), callback);
        }

        /// <summary>
        /// Adds several members, by ID, to a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberIDs">IDs of the new members</param>
        /// <returns>The list</returns>
        public virtual List AddMemberRangeToList(string screenName, string listID, List<ulong> memberIDs)
        {
            return AddMemberRangeToList(screenName, listID, memberIDs, null);
        }

        /// <summary>
        /// Adds several members, by ID, to a list; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberIDs">IDs of the new members</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List AddMemberRangeToList(string screenName, string listID, List<ulong> memberIDs, Action<TwitterAsyncResponse<List>> callback)
        {
            if (memberIDs == null || memberIDs.Count == 0)
            {
                throw new ArgumentException("memberIDs must contain at least one ID.", "memberIDs");
            }

            return AddMembers(screenName, listID, "user_id", string.Join(",", memberIDs), callback);
        }

        /// <summary>
        /// Removes a member from a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberID">ID or screen name of the member</param>
        /// <returns>The list</returns>
        public virtual List DeleteMemberFromList(string screenName, string listID, string memberID)
        {
            return DeleteMemberFromList(screenName, listID, memberID, null);
        }

        /// <summary>
        /// Removes a member from a list; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="memberID">ID or screen name of the member</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List DeleteMemberFromList(string screenName, string listID, string memberID, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");
            RequireArgument(memberID, "memberID");

            var parameters = new Dictionary<string, string>
            {
                { "id", memberID },
                { "_method", "DELETE" }
            };

            return ExecuteCommand(BaseUrl + screenName + "/" + listID + "/members.xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Subscribes the signed-in user to a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <returns>The list</returns>
        public virtual List SubscribeToList(string screenName, string listID)
        {
            return SubscribeToList(screenName, listID, null);
        }

        /// <summary>
        /// Subscribes the signed-in user to a list; the callback receives the result of an asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List SubscribeToList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");

            return ExecuteCommand(BaseUrl + screenName + "/" + listID + "/subscribers.xml", new Dictionary<string, string>(), new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Unsubscribes the signed-in user from a list
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <returns>The list</returns>
        public virtual List UnsubscribeFromList(string screenName, string listID)
        {
            return UnsubscribeFromList(screenName, listID, null);
        }

        /// <summary>
        /// Unsubscribes the signed-in user from a list; the callback receives the result of an
        /// asynchronous call
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="callback">Receives the result</param>
        /// <returns>The list</returns>
        public virtual List UnsubscribeFromList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");

            var parameters = new Dictionary<string, string>
            {
                { "_method", "DELETE" }
            };

            return ExecuteCommand(BaseUrl + screenName + "/" + listID + "/subscribers.xml", parameters, new ListRequestProcessor<List>(), callback);
        }

        /// <summary>
        /// Adds several members to a list at once
        /// </summary>
        /// <param name="screenName">Screen name of the list's owner</param>
        /// <param name="listID">ID or slug of the list</param>
        /// <param name="key">screen_name or user_id</param>
        /// <param name="members">The members, separated by commas</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The list</returns>
        private List AddMembers(string screenName, string listID, string key, string members, Action<TwitterAsyncResponse<List>> callback)
        {
            RequireArgument(screenName, "screenName");
            RequireArgument(listID, "listID");

            var parameters = new Dictionary<string, string>
            {
                { key, members }
            };

            return ExecuteCommand(BaseUrl + screenName + "/" + listID + "/create_all.xml", parameters, new ListRequestProcessor<List>(), callback);
        }
    }
}
