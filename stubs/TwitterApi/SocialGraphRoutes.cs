/*
 * The stand-in's social graph routes: the ids of the users a user follows (friends) and of those
 * who follow the user (followers), whole or a page at a time by cursor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        private const int IdsPageSize = 5000;

        [Route("GET", "1/friends/ids.xml")]
        [Route("GET", "1/friends/ids/{id}.xml")]
        private ApiResponse FriendIds(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();

            lock (Store)
            {
                return IdsAnswer(request, user.Following.ToList());
            }
        }

        [Route("GET", "1/followers/ids.xml")]
        [Route("GET", "1/followers/ids/{id}.xml")]
        private ApiResponse FollowerIds(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();

            lock (Store)
            {
                return IdsAnswer(request, Store.FollowersOf(user).Select(u => u.Id).ToList());
            }
        }

        /// <summary>
        /// The ids, highest first: all of them, a page of them, or the cursor's page with its cursors
        /// </summary>
        private static ApiResponse IdsAnswer(ApiRequest request, List<ulong> ids)
        {
            ids.Sort((a, b) => b.CompareTo(a));

            if (request["cursor"] != null)
            {
                return IdListPage(request, ids);
            }

            int page = (int)request.GetULong("page", 0);
            IEnumerable<ulong> some = page > 0 ? ids.Skip((page - 1) * IdsPageSize).Take(IdsPageSize) : ids;
            return ApiResponse.Xml(new XElement("ids", some.Select(id => new XElement("id", id))));
        }

        /// <summary>
        /// The page of the ids that the request's cursor starts (see Store.Page), with the cursors of
        /// the pages beside it
        /// </summary>
        private static ApiResponse IdListPage(ApiRequest request, List<ulong> ids)
        {
            var answer = new XElement("id_list");
            List<ulong> page = Store.Page(ids, request["cursor"], IdsPageSize, answer);
            answer.AddFirst(new XElement("ids", page.Select(id => new XElement("id", id))));
            return ApiResponse.Xml(answer);
        }
    }
}
