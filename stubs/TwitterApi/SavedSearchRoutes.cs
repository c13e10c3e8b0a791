/*
 * The stand-in's saved search routes: the signed-in user's saved searches, one of them, and the
 * commands that save and delete one.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/saved_searches.xml")]
        private ApiResponse SavedSearches(ApiRequest request)
        {
            User user = request.RequireUser();

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("saved_searches",
                    new XAttribute("type", "array"),
                    Store.SavedSearches.Values.Where(s => s.Owner == user).OrderBy(s => s.Id).Select(s => s.ToXml())));
            }
        }

        [Route("GET", "1/saved_searches/show/{id}.xml")]
        private ApiResponse ShowSavedSearch(ApiRequest request)
        {
            return ApiResponse.Xml(FindSavedSearch(request).ToXml());
        }

        [Route("POST", "1/saved_searches/create.xml")]
        private ApiResponse CreateSavedSearch(ApiRequest request)
        {
            User user = request.RequireUser();

            if (string.IsNullOrEmpty(request["query"]))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "A saved search must have a query.");
            }

            var search = new SavedSearch { Id = Store.NextId(), Owner = user, Query = request["query"], CreatedAt = DateTime.UtcNow };

            lock (Store)
            {
                Store.SavedSearches[search.Id] = search;
            }

            return ApiResponse.Xml(search.ToXml());
        }

        [Route("POST", "1/saved_searches/destroy/{id}.xml")]
        private ApiResponse DestroySavedSearch(ApiRequest request)
        {
            SavedSearch search = FindSavedSearch(request);

            lock (Store)
            {
                Store.SavedSearches.Remove(search.Id);
            }

            return ApiResponse.Xml(search.ToXml());
        }

        /// <summary>
        /// The signed-in user's saved search of the id; refuses any other
        /// </summary>
        private SavedSearch FindSavedSearch(ApiRequest request)
        {
            User user = request.RequireUser();
            SavedSearch search;

            lock (Store)
            {
                if (!Store.SavedSearches.TryGetValue(request.GetULong("id", 0), out search) || search.Owner != user)
                {
                    throw new ApiException(HttpStatusCode.NotFound, "Couldn't find a saved search with that ID.");
                }
            }

            return search;
        }
    }
}
