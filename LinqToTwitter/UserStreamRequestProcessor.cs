using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes UserStream requests: builds the URL of the user or site stream the query opens
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class UserStreamRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the last stream built: UserStreamUrl or SiteStreamUrl
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Base URL of user streams
        /// </summary>
        public string UserStreamUrl { get; set; }

        /// <summary>
        /// Base URL of site streams
        /// </summary>
        public string SiteStreamUrl { get; set; }

        /// <summary>
        /// Opens the stream; handed to the record so that it can close the stream
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }

        /// <summary>
        /// Kind of stream
        /// </summary>
        public UserStreamType Type { get; set; }

        /// <summary>
        /// "length" for messages preceded by their length
        /// </summary>
        public string Delimited { get; set; }

        /// <summary>
        /// User IDs a site stream is for
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// Phrases a user stream tracks
        /// </summary>
        public string Track { get; set; }

        /// <summary>
        /// "user" or "followings"
        /// </summary>
        public string With { get; set; }

        /// <summary>
        /// True for all replies of the users followed
        /// </summary>
        public bool AllReplies { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<UserStream>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "Delimited",
                    "Follow",
                    "Track",
                    "With",
                    "AllReplies"
                }).Parameters;
        }

        /// <summary>
        /// Builds the URL of the stream: user.json under UserStreamUrl, or site.json under
        /// SiteStreamUrl
        /// </summary>
        /// <param name="parameters">The parameters; Type is required, and a site stream needs Follow</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<UserStreamType>(parameters);
            Delimited = RequestProcessorHelper.ValueOrNull(parameters, "Delimited");
            Follow = RequestProcessorHelper.ValueOrNull(parameters, "Follow");
            Track = RequestProcessorHelper.ValueOrNull(parameters, "Track");
            With = RequestProcessorHelper.ValueOrNull(parameters, "With");
            AllReplies = parameters.ContainsKey("AllReplies") && bool.Parse(parameters["AllReplies"]);

            var urlParams = new List<KeyValuePair<string, string>>();
            urlParams.Add(new KeyValuePair<string, string>("delimited", Delimited));

            if (Type == UserStreamType.Site)
            {
                if (Follow == null)
                {
                    throw new ArgumentException("A site stream needs Follow, the IDs of its users.", "Follow");
                }

                urlParams.Add(new KeyValuePair<string, string>("follow", Follow));
            }
            else
            {
                urlParams.Add(new KeyValuePair<string, string>("track", Track));
            }

            urlParams.Add(new KeyValuePair<string, string>("with", With));

            if (AllReplies)
            {
                urlParams.Add(new KeyValuePair<string, string>("replies", "all"));
            }

            BaseUrl = Type == UserStreamType.Site ? SiteStreamUrl : UserStreamUrl;

            return Utilities.AppendQueryString(new Uri(BaseUrl + (Type == UserStreamType.Site ? "site.json" : "user.json")), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// The record of the stream opened: it carries the query's parameters and the executor
        /// that can close the stream (the messages themselves go to StreamingCallback)
        /// </summary>
        /// <param name="responseXml">The executor's answer (empty)</param>
        /// <returns>One record</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            var stream = new UserStream
            {
                Type = Type,
                Delimited = Delimited,
                Follow = Follow,
                Track = Track,
                With = With,
                AllReplies = AllReplies,
                TwitterExecutor = TwitterExecutor
            };

            return new List<UserStream> { stream }.OfType<T>().ToList();
        }
    }
}
