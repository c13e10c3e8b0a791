/*
 * The stand-in's list routes: a user's lists, one list, its statuses, members and subscribers,
 * the lists a user is in or follows, and the commands that make, change and delete lists and
 * add or remove their members and subscribers. A delete comes as a POST with _method=DELETE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        private const int ListPageSize = 20;

        [Route("GET", "1/{owner}/lists.xml")]
        private ApiResponse ListsOfUser(ApiRequest request)
        {
            User owner = Store.FindUser(request["owner"]);
            return ListsPage(request, l => l.Owner == owner);
        }

        [Route("POST", "1/{owner}/lists.xml")]
        private ApiResponse CreateList(ApiRequest request)
        {
            User owner = ListOwner(request);

            if (string.IsNullOrEmpty(request["name"]))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "A list must have a name.");
            }

            var list = new UserList
            {
                Id = Store.NextId(),
                Owner = owner,
                Name = request["name"],
                Mode = request["mode"] ?? "public",
                Description = request["description"] ?? string.Empty
            };

            lock (Store)
            {
                Store.Lists[list.Id] = list;
                return ApiResponse.Xml(list.ToXml(Store, request.User));
            }
        }

        [Route("GET", "1/{owner}/lists/{list_id}.xml")]
        private ApiResponse ShowList(ApiRequest request)
        {
            User owner = Store.FindUser(request["owner"]);

            switch (request["list_id"])
            {
                case "memberships":
                    return ListsPage(request, l => l.Members.Contains(owner.Id));
                case "subscriptions":
                    return ListsPage(request, l => l.Subscribers.Contains(owner.Id));
            }

            UserList list = Store.FindList(owner, request["list_id"], request.User);

            lock (Store)
            {
                return ApiResponse.Xml(list.ToXml(Store, request.User));
            }
        }

        [Route("POST", "1/{owner}/lists/{list_id}.xml")]
        private ApiResponse UpdateOrDeleteList(ApiRequest request)
        {
            User owner = ListOwner(request);
            UserList list = Store.FindList(owner, request["list_id"], owner);

            lock (Store)
            {
                if (IsDelete(request))
                {
                    Store.Lists.Remove(list.Id);
                }
                else
                {
                    list.Name = string.IsNullOrEmpty(request["name"]) ? list.Name : request["name"];
                    list.Mode = request["mode"] ?? list.Mode;
                    list.Description = request["description"] ?? list.Description;
                }

                return ApiResponse.Xml(list.ToXml(Store, request.User));
            }
        }

        [Route("GET", "1/{owner}/lists/{list_id}/statuses.xml")]
        private ApiResponse ListStatuses(ApiRequest request)
        {
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], request.User);
            return Timeline(request, s => list.Members.Contains(s.User.Id));
        }

        [Route("GET", "1/{owner}/{list_id}/members.xml")]
        private ApiResponse ListMembers(ApiRequest request)
        {
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], request.User);
            return ListUsers(request, list.Members);
        }

        [Route("POST", "1/{owner}/{list_id}/members.xml")]
        private ApiResponse AddOrRemoveMember(ApiRequest request)
        {
            User owner = ListOwner(request);
            UserList list = Store.FindList(owner, request["list_id"], owner);
            User member = RequireNamedUser(request);

            lock (Store)
            {
                if (IsDelete(request))
                {
                    list.Members.Remove(member.Id);
                }
                else if (!list.Members.Contains(member.Id))
                {
                    list.Members.Add(member.Id);
                }

                return ApiResponse.Xml(list.ToXml(Store, request.User));
            }
        }

        [Route("POST", "1/{owner}/{list_id}/create_all.xml")]
        private ApiResponse AddMembers(ApiRequest request)
        {
            User owner = ListOwner(request);
            UserList list = Store.FindList(owner, request["list_id"], owner);
            List<User> members = new[] { request["user_id"], request["screen_name"] }
                .Where(names => !string.IsNullOrEmpty(names))
                .SelectMany(names => names.Split(','))
                .Select(name => Store.FindUser(name.Trim()))
                .ToList();

            if (members.Count > 100)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "At most 100 users can be added at once.");
            }

            lock (Store)
            {
                list.Members.AddRange(members.Select(m => m.Id).Distinct().Where(id => !list.Members.Contains(id)).ToList());
                return ApiResponse.Xml(list.ToXml(Store, request.User));
            }
        }

        [Route("GET", "1/{owner}/{list_id}/members/{id}.xml")]
        private ApiResponse IsListMember(ApiRequest request)
        {
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], request.User);
            return UserIn(list.Members, request["id"], "The specified user is not a member of this list");
        }

        [Route("GET", "1/{owner}/{list_id}/subscribers.xml")]
        private ApiResponse ListSubscribers(ApiRequest request)
        {
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], request.User);
            return ListUsers(request, list.Subscribers);
        }

        [Route("POST", "1/{owner}/{list_id}/subscribers.xml")]
        private ApiResponse SubscribeOrUnsubscribe(ApiRequest request)
        {
            User user = request.RequireUser();
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], user);

            lock (Store)
            {
                if (IsDelete(request))
                {
                    list.Subscribers.Remove(user.Id);
                }
                else if (!list.Subscribers.Contains(user.Id))
                {
                    list.Subscribers.Add(user.Id);
                }

                return ApiResponse.Xml(list.ToXml(Store, user));
            }
        }

        [Route("GET", "1/{owner}/{list_id}/subscribers/{id}.xml")]
        private ApiResponse IsListSubscriber(ApiRequest request)
        {
            UserList list = Store.FindList(Store.FindUser(request["owner"]), request["list_id"], request.User);
            return UserIn(list.Subscribers, request["id"], "The specified user is not a subscriber of this list");
        }

        [Route("GET", "1/lists/all.xml")]
        private ApiResponse AllLists(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("lists",
                    new XAttribute("type", "array"),
                    Store.Lists.Values
                        .Where(l => (l.Owner == user || l.Subscribers.Contains(user.Id)) && l.VisibleTo(request.User))
                        .Select(l => l.ToXml(Store, request.User))));
            }
        }

        /// <summary>
        /// The signed-in user, who must be the user the URL names
        /// </summary>
        private User ListOwner(ApiRequest request)
        {
            User user = request.RequireUser();

            if (Store.FindUser(request["owner"]) != user)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You may only change your own lists.");
            }

            return user;
        }

        private static bool IsDelete(ApiRequest request)
        {
            return "DELETE".Equals(request["_method"], StringComparison.OrdinalIgnoreCase);
        }

        private ApiResponse ListsPage(ApiRequest request, Func<UserList, bool> which)
        {
            lock (Store)
            {
                var answer = new XElement("lists_list");
                List<UserList> lists = Store.Page(
                    Store.Lists.Values.Where(l => which(l) && l.VisibleTo(request.User)).OrderBy(l => l.Id).ToList(),
                    request["cursor"],
                    ListPageSize,
                    answer);
                answer.AddFirst(new XElement("lists", new XAttribute("type", "array"), lists.Select(l => l.ToXml(Store, request.User))));
                return ApiResponse.Xml(answer);
            }
        }

        private ApiResponse ListUsers(ApiRequest request, List<ulong> ids)
        {
            lock (Store)
            {
                return UsersPage(request, ids.Select(id => Store.Users[id]).ToList(), ListPageSize);
            }
        }

        private ApiResponse UserIn(List<ulong> ids, string idOrScreenName, string notThere)
        {
            User user = Store.FindUser(idOrScreenName);

            lock (Store)
            {
                if (!ids.Contains(user.Id))
                {
                    throw new ApiException(HttpStatusCode.NotFound, notThere);
                }

                return ApiResponse.Xml(user.ToXml(Store, true));
            }
        }
    }
}
