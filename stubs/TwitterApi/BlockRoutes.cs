/*
 * The stand-in's block endpoints (REST API v1): whether the signed-in user blocks a user, the
 * users it blocks and their ids, and blocking and unblocking.
 */
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        /// <summary>
        /// Blocked users on one page of blocks/blocking.xml
        /// </summary>
        private const int BlocksPerPage = 20;

        [Route("GET", "1/blocks/exists.xml")]
        [Route("GET", "1/blocks/exists/{id}.xml")]
        private ApiResponse BlockExists(ApiRequest request)
        {
            User user = request.RequireUser();
            User other = RequireNamedUser(request);

            lock (Store)
            {
                if (!user.Blocking.Contains(other.Id))
                {
                    throw new ApiException(HttpStatusCode.NotFound, "You are not blocking this user.");
                }
            }

            return ApiResponse.Xml(other.ToXml(Store, true));
        }

        [Route("GET", "1/blocks/blocking.xml")]
        private ApiResponse BlocksBlocking(ApiRequest request)
        {
            User user = request.RequireUser();
            int page = (int)request.GetULong("page", 1);

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("users",
                    new XAttribute("type", "array"),
                    user.Blocking
                        .Skip((page - 1) * BlocksPerPage)
                        .Take(BlocksPerPage)
                        .Select(id => Store.Users[id].ToXml(Store, true))));
            }
        }

        [Route("GET", "1/blocks/blocking/ids.xml")]
        private ApiResponse BlocksBlockingIds(ApiRequest request)
        {
            User user = request.RequireUser();

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("ids", user.Blocking.Select(id => new XElement("id", id))));
            }
        }

        [Route("POST", "1/blocks/create/{id}.xml")]
        private ApiResponse BlockCreate(ApiRequest request)
        {
            User user = request.RequireUser();
            User other = RequireNamedUser(request);
            Store.Block(user, other);
            return ApiResponse.Xml(other.ToXml(Store, true));
        }

        [Route("POST", "1/blocks/destroy/{id}.xml")]
        private ApiResponse BlockDestroy(ApiRequest request)
        {
            User user = request.RequireUser();
            User other = RequireNamedUser(request);
            Store.Unblock(user, other);
            return ApiResponse.Xml(other.ToXml(Store, true));
        }
    }
}
