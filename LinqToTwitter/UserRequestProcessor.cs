using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes User requests: one user, lookups, searches, a user's friends and followers, and
    /// the suggested users' categories
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class UserRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public UserType Type { get; set; }

        /// <summary>
        /// User ID or screen name
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// User ID; for Lookup, a comma-separated list of them
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Screen name; for Lookup, a comma-separated list of them
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Page of Search results
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Results per page of Search
        /// </summary>
        public int PerPage { get; set; }

        /// <summary>
        /// Cursor of Friends and Followers pages (-1 for the first)
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// Category of suggested users (Category, CategoryStatus)
        /// </summary>
        public string Slug { get; set; }

        /// <summary>
        /// Text to search users for (Search)
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<User>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "ID",
                    "UserID",
                    "ScreenName",
                    "Page",
                    "PerPage",
                    "Cursor",
                    "Slug",
                    "Query"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type, which the parameters must give
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<UserType>(parameters);
            ID = Get(parameters, "ID");
            UserID = Get(parameters, "UserID");
            ScreenName = Get(parameters, "ScreenName");
            Cursor = Get(parameters, "Cursor");
            Slug = Get(parameters, "Slug");
            Query = Get(parameters, "Query");
            Page = parameters.ContainsKey("Page") ? int.Parse(parameters["Page"]) : 0;
            PerPage = parameters.ContainsKey("PerPage") ? int.Parse(parameters["PerPage"]) : 0;

            var urlParams = new List<KeyValuePair<string, string>>();
            string url;

            switch (Type)
            {
                case UserType.Show:
                    if (ID == null && UserID == null && ScreenName == null)
                    {
                        throw new ArgumentException("Show needs ID, UserID or ScreenName.", "ID");
                    }

                    url = BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "users/show.xml");
                    AddUser(urlParams);
                    break;
                case UserType.Friends:
                    url = BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/friends.xml");
                    AddUser(urlParams);
                    urlParams.Add(new KeyValuePair<string, string>("cursor", Cursor));
                    break;
                case UserType.Followers:
                    url = BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/followers.xml");
                    AddUser(urlParams);
                    urlParams.Add(new KeyValuePair<string, string>("cursor", Cursor));
                    break;
                case UserType.Categories:
                    url = BaseUrl + "users/suggestions.xml";
                    break;
                case UserType.Category:
                    url = BaseUrl + "users/suggestions/" + Uri.EscapeDataString(RequireSlug()) + ".xml";
                    break;
                case UserType.CategoryStatus:
                    url = BaseUrl + "users/suggestions/" + Uri.EscapeDataString(RequireSlug()) + "/members.xml";
                    break;
                case UserType.Lookup:
                    if (UserID == null && ScreenName == null)
                    {
                        throw new ArgumentException("Lookup needs UserID or ScreenName.", "UserID");
                    }

                    url = BaseUrl + "users/lookup.xml";
                    AddUser(urlParams);
                    break;
                case UserType.Search:
                    if (string.IsNullOrEmpty(Query))
                    {
                        throw new ArgumentException("Search needs Query.", "Query");
                    }

                    url = BaseUrl + "users/search.xml";
                    urlParams.Add(new KeyValuePair<string, string>("q", Query));
                    urlParams.Add(new KeyValuePair<string, string>("page", Get(parameters, "Page")));
                    urlParams.Add(new KeyValuePair<string, string>("per_page", Get(parameters, "PerPage")));
                    break;
                default:
                    throw new ArgumentException("Unknown UserType: " + Type, "Type");
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into users that carry this query's parameters: one &lt;user&gt;, a
        /// &lt;users&gt; list, a &lt;users_list&gt; page with its cursors, or the categories of
        /// suggested users (&lt;suggestions&gt;, or one &lt;category&gt; with its users) as one user
        /// holding them; an empty answer, as a request sent in the background returns, makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            XElement twitterResponse = XElement.Parse(responseXml);
            List<User> userList;

            switch (twitterResponse.Name.LocalName)
            {
                case "user":
                    userList = new List<User> { User.CreateUser(twitterResponse) };
                    break;
                case "users_list":
                    // each user takes the page's cursors from it
                    userList = twitterResponse.Element("users").Elements("user").Select(User.CreateUser).ToList();
                    break;
                case "suggestions":
                    userList = new List<User> { new User { Categories = twitterResponse.Elements("category").Select(Category.CreateCategory).ToList() } };
                    break;
                case "category":
                    userList = new List<User> { new User { Categories = new List<Category> { Category.CreateCategory(twitterResponse) } } };
                    break;
                default:
                    userList = twitterResponse.Elements("user").Select(User.CreateUser).ToList();
                    break;
            }

            foreach (User user in userList)
            {
                user.Type = Type;
                user.ID = ID ?? user.ID;
                user.UserID = UserID ?? user.UserID;
                user.ScreenName = ScreenName ?? user.ScreenName;
                user.Page = Page;
                user.PerPage = PerPage;
                user.Cursor = Cursor ?? user.Cursor;
                user.Slug = Slug ?? user.Slug;
                user.Query = Query ?? user.Query;
            }

            return userList.OfType<T>().ToList();
        }

        private static string Get(Dictionary<string, string> parameters, string name)
        {
            string value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }

        private void AddUser(List<KeyValuePair<string, string>> urlParams)
        {
            urlParams.Add(new KeyValuePair<string, string>("user_id", UserID));
            urlParams.Add(new KeyValuePair<string, string>("screen_name", ScreenName));
        }

        private string RequireSlug()
        {
            if (string.IsNullOrEmpty(Slug))
            {
                throw new ArgumentException("Category and CategoryStatus need Slug.", "Slug");
            }

            return Slug;
        }
    }
}
