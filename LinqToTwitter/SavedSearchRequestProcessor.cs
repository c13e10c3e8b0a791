using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes SavedSearch requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class SavedSearchRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        private SavedSearchType type;

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<SavedSearch>(
                lambdaExpression.Body,
                new List<string> { "Type", "ID" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: all the user's saved searches, or the one
        /// of the ID (Show)
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            type = RequestProcessorHelper.GetQueryType<SavedSearchType>(parameters);

            if (type == SavedSearchType.Searches)
            {
                return BaseUrl + "saved_searches.xml";
            }

            RequestProcessorHelper.RequireParameter(parameters, "ID");
            return BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "saved_searches/show.xml");
        }

        /// <summary>
        /// Turns the answer, a list of saved searches or one, into records of the query's Type
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrWhiteSpace(responseXml))
            {
                return new List<T>();
            }

            XElement root = XElement.Parse(responseXml);
            IEnumerable<XElement> searches = root.Name == "saved_search" ? new[] { root } : root.Elements("saved_search");

            return searches
                .Select(search => new SavedSearch
                {
                    Type = type,
                    ID = XTwitterElement.GetString(search, "id"),
                    Name = XTwitterElement.GetString(search, "name"),
                    Query = XTwitterElement.GetString(search, "query"),
                    Postition = XTwitterElement.GetInt(search, "position"),
                    CreatedAt = XTwitterElement.GetDate(search, "created_at")
                })
                .OfType<T>()
                .ToList();
        }
    }
}
