/*
 * The stand-in's friendship endpoints (REST API v1): whether one user follows another, the
 * relationship of two users, pending follow requests, lookups, and following, unfollowing,
 * the settings of a friendship and device notifications.
 */
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/friendships/exists.xml")]
        private ApiResponse FriendshipExists(ApiRequest request)
        {
            if (request["user_a"] == null || request["user_b"] == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "Two user ids or screen_names must be supplied.");
            }

            User userA = Store.FindUser(request["user_a"]);
            User userB = Store.FindUser(request["user_b"]);

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("friends", userA.Following.Contains(userB.Id)));
            }
        }

        [Route("GET", "1/friendships/show.xml")]
        private ApiResponse FriendshipShow(ApiRequest request)
        {
            string source = request["source_id"] ?? request["source_screen_name"];
            string target = request["target_id"] ?? request["target_screen_name"];

            if (target == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "Could not determine target user.");
            }

            User sourceUser = source == null ? request.RequireUser() : Store.FindUser(source);

            return ApiResponse.Xml(Store.RelationshipXml(sourceUser, Store.FindUser(target), request.User));
        }

        [Route("GET", "1/friendships/incoming.xml")]
        private ApiResponse FriendshipIncoming(ApiRequest request)
        {
            User user = request.RequireUser();

            lock (Store)
            {
                return IdListPage(request, Store.Users.Values.Where(u => u.FollowRequests.Contains(user.Id)).Select(u => u.Id).ToList());
            }
        }

        [Route("GET", "1/friendships/outgoing.xml")]
        private ApiResponse FriendshipOutgoing(ApiRequest request)
        {
            User user = request.RequireUser();

            lock (Store)
            {
                return IdListPage(request, user.FollowRequests.ToList());
            }
        }

        [Route("GET", "1/friendships/lookup.xml")]
        private ApiResponse FriendshipLookup(ApiRequest request)
        {
            User user = request.RequireUser();
            string names = request["user_id"] ?? request["screen_name"];

            if (names == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You must specify either a list of ids or screen_names.");
            }

            var relationships = new XElement("relationships");

            lock (Store)
            {
                foreach (User other in Store.FindUsers(names).Take(100))
                {
                    relationships.Add(new XElement("relationship",
                        new XElement("id", other.Id),
                        new XElement("name", other.Name),
                        new XElement("screen_name", other.ScreenName),
                        new XElement("connections", Store.Connections(user, other).Select(c => new XElement("connection", c)))));
                }
            }

            return ApiResponse.Xml(relationships);
        }

        [Route("POST", "1/friendships/create.xml")]
        [Route("POST", "1/friendships/create/{id}.xml")]
        private ApiResponse FriendshipCreate(ApiRequest request)
        {
            User user = request.RequireUser();
            User target = RequireNamedUser(request);
            Store.Follow(user, target, request["follow"] == "true");
            return ApiResponse.Xml(target.ToXml(Store, true));
        }

        [Route("POST", "1/friendships/destroy.xml")]
        [Route("POST", "1/friendships/destroy/{id}.xml")]
        private ApiResponse FriendshipDestroy(ApiRequest request)
        {
            User user = request.RequireUser();
            User target = RequireNamedUser(request);
            Store.Unfollow(user, target);
            return ApiResponse.Xml(target.ToXml(Store, true));
        }

        [Route("POST", "1/friendships/update.xml")]
        private ApiResponse FriendshipUpdate(ApiRequest request)
        {
            User user = request.RequireUser();
            User target = RequireNamedUser(request);

            lock (Store)
            {
                if (request["retweets"] != null)
                {
                    SetFriendshipFlag(user.RetweetsOff, target.Id, request["retweets"] == "false");
                }

                if (request["device"] != null)
                {
                    SetFriendshipFlag(user.Notifying, target.Id, request["device"] == "true");
                }
            }

            return ApiResponse.Xml(Store.RelationshipXml(user, target, user));
        }

        [Route("POST", "1/notifications/follow.xml")]
        [Route("POST", "1/notifications/follow/{id}.xml")]
        [Route("POST", "1/notifications/leave.xml")]
        [Route("POST", "1/notifications/leave/{id}.xml")]
        private ApiResponse FriendshipNotifications(ApiRequest request)
        {
            User user = request.RequireUser();
            User target = RequireNamedUser(request);

            lock (Store)
            {
                if (!user.Following.Contains(target.Id))
                {
                    throw new ApiException(HttpStatusCode.Forbidden, "You are not friends with the specified user.");
                }

                SetFriendshipFlag(user.Notifying, target.Id, request.Path.Contains("/follow"));
            }

            return ApiResponse.Xml(target.ToXml(Store, true));
        }

        private static void SetFriendshipFlag(System.Collections.Generic.HashSet<ulong> set, ulong id, bool member)
        {
            if (member)
            {
                set.Add(id);
            }
            else
            {
                set.Remove(id);
            }
        }
    }
}
