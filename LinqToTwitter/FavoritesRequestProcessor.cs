using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Favorites requests: the statuses a user marked as favorites
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class FavoritesRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public FavoritesType Type { get; set; }

        /// <summary>
        /// ID or screen name of the user whose favorites to get; the signed-in user's when absent
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Page of favorites
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Favorites>(
                lambdaExpression.Body,
                new List<string> { "Type", "ID", "Page" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL: favorites.xml, or favorites/ID.xml for another user's
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<FavoritesType>(parameters);

            return BuildFavoritesUrlParameters(parameters, BaseUrl + "favorites.xml");
        }

        /// <summary>
        /// Puts the query's ID into the URL's path and its Page into the URL's query, and keeps
        /// both in this processor's properties
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <param name="url">The URL so far</param>
        /// <returns>The URL</returns>
        public string BuildFavoritesUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            if (parameters.TryGetValue("ID", out value))
            {
                ID = value;
                url = BuildUrlHelper.TransformIDUrl(parameters, url);
            }

            if (parameters.TryGetValue("Page", out value))
            {
                Page = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("page", value));
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer, a list of statuses, into favorites that carry the statuses' members
        /// and this query's parameters; an empty answer makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            XElement response = XElement.Parse(responseXml);
            IEnumerable<XElement> statuses = response.Name == "status"
                ? new[] { response }
                : response.Elements("status");

            return statuses
                .Select(status => ToFavorite(Status.CreateStatus(status)))
                .OfType<T>()
                .ToList();
        }

        private Favorites ToFavorite(Status status)
        {
            var favorite = new Favorites();

            foreach (PropertyInfo property in typeof(Status).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                property.SetValue(favorite, property.GetValue(status));
            }

            favorite.Type = Type;
            favorite.ID = ID;
            favorite.Page = Page;
            return favorite;
        }
    }
}
