using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Raw requests: any URL under the base URL, answered as the service's text
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class RawRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Path and query to request, after the base URL, such as "statuses/public_timeline.xml"
        /// </summary>
        public string QueryString { get; set; }

        /// <summary>
        /// The last answer
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Raw>(lambdaExpression.Body, new List<string> { "QueryString" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL: the base URL followed by QueryString, which is required
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            if (parameters == null || !parameters.ContainsKey("QueryString") || string.IsNullOrEmpty(parameters["QueryString"]))
            {
                throw new ArgumentException("QueryString is required.", "QueryString");
            }

            QueryString = parameters["QueryString"];

            return BaseUrl + QueryString.TrimStart('/');
        }

        /// <summary>
        /// Turns the answer, as it is, into one Raw with the query's QueryString; an empty answer
        /// makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            Result = responseXml;

            return new List<Raw> { new Raw { QueryString = QueryString, Result = Result } }.OfType<T>().ToList();
        }
    }
}
