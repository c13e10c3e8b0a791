using System.Collections.Generic;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Turns a query into a URL and the answer into records
    /// </summary>
    public interface IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        string BaseUrl { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression);

        /// <summary>
        /// Builds the request URL from the parameters
        /// </summary>
        string BuildURL(Dictionary<string, string> parameters);

        /// <summary>
        /// Turns the answer into records
        /// </summary>
        List<T> ProcessResults(string twitterResponse);
    }
}
