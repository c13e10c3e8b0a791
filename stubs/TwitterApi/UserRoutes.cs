/*
 * The stand-in's user endpoints: one user, lookups, searches, a user's friends and followers, and
 * the categories of suggested users, all answered from the store's users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    /// <summary>
    /// User endpoints
    /// </summary>
    public partial class TwitterApiServer
    {
        /// <summary>
        /// Users on a page of friends or followers
        /// </summary>
        private const int UsersPerCursorPage = 100;

        [Route("GET", "1/users/show.xml")]
        [Route("GET", "1/users/show/{id}.xml")]
        private ApiResponse ShowUser(ApiRequest request)
        {
            User user = Store.FindUser(request);

            if (user == null)
            {
                throw new ApiException(HttpStatusCode.NotFound, "Not found");
            }

            return ApiResponse.Xml(user.ToXml(Store, true));
        }

        [Route("GET", "1/users/lookup.xml")]
        private ApiResponse LookupUsers(ApiRequest request)
        {
            // the service leaves out the users it does not know
            List<User> users = Store.FindUsers(request["user_id"]).Concat(Store.FindUsers(request["screen_name"])).Distinct().ToList();

            if (users.Count == 0)
            {
                throw new ApiException(HttpStatusCode.NotFound, "No user matches for specified terms.");
            }

            return UsersXml(users);
        }

        [Route("GET", "1/users/search.xml")]
        private ApiResponse SearchUsers(ApiRequest request)
        {
            RateLimit feature = Store.RateLimitOf(request.RequireUser(), 1, "users/search", Store.UserSearchLimit);
            string query = request["q"] ?? string.Empty;
            int perPage = (int)Math.Min(request.GetULong("per_page", 20), 20);
            int page = (int)Math.Max(request.GetULong("page", 1), 1);
            List<User> users;

            lock (Store)
            {
                // The search only looks for the query as a case-insensitive substring of the
                // screen name or name of the users in the store. An empty q matches every user, so
                // page 2 with per_page 20 gives the 21st to 40th users by id. Twitter instead
                // ranks matches across all of its accounts.
                users = Store.Users.Values
                    .Where(user => Contains(user.ScreenName, query) || Contains(user.Name, query))
                    .OrderBy(user => user.Id)
                    .Skip((page - 1) * perPage)
                    .Take(perPage)
                    .ToList();
            }

            ApiResponse response = UsersXml(users);
            response.Headers["X-FeatureRateLimit-Limit"] = feature.Limit.ToString();
            response.Headers["X-FeatureRateLimit-Remaining"] = feature.Remaining.ToString();
            response.Headers["X-FeatureRateLimit-Reset"] = feature.Reset.ToString();
            return response;
        }

        [Route("GET", "1/statuses/friends.xml")]
        [Route("GET", "1/statuses/friends/{id}.xml")]
        private ApiResponse Friends(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();
            List<User> friends;

            lock (Store)
            {
                friends = Store.Users.Values.Where(other => user.Following.Contains(other.Id)).OrderBy(other => other.Id).ToList();
            }

            return request["cursor"] == null ? UsersXml(friends) : UsersPage(request, friends, UsersPerCursorPage);
        }

        [Route("GET", "1/statuses/followers.xml")]
        [Route("GET", "1/statuses/followers/{id}.xml")]
        private ApiResponse Followers(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();
            List<User> followers;

            lock (Store)
            {
                followers = Store.FollowersOf(user).OrderBy(other => other.Id).ToList();
            }

            return request["cursor"] == null ? UsersXml(followers) : UsersPage(request, followers, UsersPerCursorPage);
        }

        [Route("GET", "1/users/suggestions.xml")]
        private ApiResponse Suggestions(ApiRequest request)
        {
            lock (Store)
            {
                return ApiResponse.Xml(
                    new XElement("suggestions", new XAttribute("type", "array"),
                        Store.Categories.Values.Select(category =>
                            new XElement("category",
                                new XElement("name", category.Name),
                                new XElement("slug", category.Slug),
                                new XElement("size", category.Members.Count)))));
            }
        }

        [Route("GET", "1/users/suggestions/{slug}.xml")]
        private ApiResponse SuggestionCategory(ApiRequest request)
        {
            SuggestionCategory category = FindCategory(request["slug"]);

            lock (Store)
            {
                return ApiResponse.Xml(
                    new XElement("category",
                        new XElement("name", category.Name),
                        new XElement("slug", category.Slug),
                        new XElement("users", new XAttribute("type", "array"), category.Members.Select(user => user.ToXml(Store, true)))));
            }
        }

        [Route("GET", "1/users/suggestions/{slug}/members.xml")]
        private ApiResponse SuggestionMembers(ApiRequest request)
        {
            lock (Store)
            {
                return UsersXml(FindCategory(request["slug"]).Members);
            }
        }

        /// <summary>
        /// The page of the users that the request's cursor starts (see Store.Page), with the cursors
        /// of the pages beside it
        /// </summary>
        private ApiResponse UsersPage(ApiRequest request, List<User> users, int size)
        {
            var answer = new XElement("users_list");
            List<User> page = Store.Page(users, request["cursor"], size, answer);
            answer.AddFirst(new XElement("users", new XAttribute("type", "array"), page.Select(user => user.ToXml(Store, true))));
            return ApiResponse.Xml(answer);
        }

        private ApiResponse UsersXml(IEnumerable<User> users)
        {
            return ApiResponse.Xml(new XElement("users", new XAttribute("type", "array"), users.Select(user => user.ToXml(Store, true))));
        }

        private SuggestionCategory FindCategory(string slug)
        {
            lock (Store)
            {
                SuggestionCategory category;

                if (slug == null || !Store.Categories.TryGetValue(slug, out category))
                {
                    throw new ApiException(HttpStatusCode.NotFound, "Not found");
                }

                return category;
            }
        }

        private static bool Contains(string text, string part)
        {
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
