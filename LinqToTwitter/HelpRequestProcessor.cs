using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Help requests: the service's test, which answers whether it is up
    /// </summary>
    /// <typeparam name="T">Type of the records (bool)</typeparam>
    public class HelpRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// The test takes no parameters
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>No parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Builds the test's URL, help/test.xml
        /// </summary>
        /// <param name="parameters">The parameters (none are used)</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            return BaseUrl + "help/test.xml";
        }

        /// <summary>
        /// Turns the answer, &lt;ok&gt;true&lt;/ok&gt;, into its truth value; an empty answer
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

            return new List<bool> { bool.Parse(XElement.Parse(responseXml).Value) }.OfType<T>().ToList();
        }
    }
}
