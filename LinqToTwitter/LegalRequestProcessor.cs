using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Legal requests: the service's privacy policy and terms of service
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class LegalRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public LegalType Type { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Legal>(lambdaExpression.Body, new List<string> { "Type" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: legal/privacy.xml or legal/tos.xml
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<LegalType>(parameters);

            switch (Type)
            {
                case LegalType.Privacy:
                    return BaseUrl + "legal/privacy.xml";
                case LegalType.TOS:
                    return BaseUrl + "legal/tos.xml";
                default:
                    throw new ArgumentException("Unknown LegalType: " + Type, "Type");
            }
        }

        /// <summary>
        /// Turns the answer, &lt;privacy&gt; or &lt;tos&gt; with the text, into one Legal; an
        /// empty answer makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            var legal = new Legal { Type = Type, Text = XElement.Parse(responseXml).Value };

            return new List<Legal> { legal }.OfType<T>().ToList();
        }
    }
}
