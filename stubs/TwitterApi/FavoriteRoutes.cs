/*
 * The stand-in's favorite endpoints (REST API v1): a user's favorite statuses, and marking and
 * unmarking a status.
 */
using System.Linq;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        /// <summary>
        /// Favorites on one page of favorites.xml
        /// </summary>
        private const int FavoritesPerPage = 20;

        [Route("GET", "1/favorites.xml")]
        [Route("GET", "1/favorites/{id}.xml")]
        private ApiResponse FavoriteList(ApiRequest request)
        {
            User user = request["id"] == null ? request.RequireUser() : Store.FindUser(request["id"]);
            int page = (int)request.GetULong("page", 1);

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("statuses",
                    new XAttribute("type", "array"),
                    user.Favorites
                        .Where(id => Store.Statuses.ContainsKey(id))
                        .Skip((page - 1) * FavoritesPerPage)
                        .Take(FavoritesPerPage)
                        .Select(id => Store.Statuses[id].ToXml(Store, true))));
            }
        }

        [Route("POST", "1/favorites/create/{id}.xml")]
        private ApiResponse FavoriteCreate(ApiRequest request)
        {
            User user = request.RequireUser();
            Status status = Store.FindStatus(request["id"]);

            lock (Store)
            {
                // A status that is already a favorite is left where it is and the call succeeds,
                // unlike the service, which answers with an error.
                if (!user.Favorites.Contains(status.Id))
                {
                    user.Favorites.Insert(0, status.Id);
                }
            }

            return ApiResponse.Xml(status.ToXml(Store, true));
        }

        [Route("POST", "1/favorites/destroy/{id}.xml")]
        private ApiResponse FavoriteDestroy(ApiRequest request)
        {
            User user = request.RequireUser();
            Status status = Store.FindStatus(request["id"]);

            lock (Store)
            {
                user.Favorites.Remove(status.Id);
            }

            return ApiResponse.Xml(status.ToXml(Store, true));
        }
    }
}
