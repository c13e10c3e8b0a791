using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes DirectMessage requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class DirectMessageRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds the request URL from the parameters
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns the answer into records
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            throw new NotImplementedException();
        }
    }
}
