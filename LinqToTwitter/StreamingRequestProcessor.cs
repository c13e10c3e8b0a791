using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Streaming requests: builds the URL of the stream the query opens
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class StreamingRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the streaming API
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Opens the stream; handed to the record so that it can close the stream
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }

        /// <summary>
        /// Kind of stream
        /// </summary>
        public StreamingType Type { get; set; }

        /// <summary>
        /// Number of earlier statuses to send first
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// "length" for messages preceded by their length
        /// </summary>
        public string Delimited { get; set; }

        /// <summary>
        /// User IDs a filter stream follows
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// Phrases a filter stream tracks
        /// </summary>
        public string Track { get; set; }

        /// <summary>
        /// Boxes a filter stream covers
        /// </summary>
        public string Locations { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Streaming>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "Count",
                    "Delimited",
                    "Follow",
                    "Track",
                    "Locations"
                }).Parameters;
        }

        /// <summary>
        /// Builds the URL of the stream: statuses/filter, firehose, links, retweet or sample
        /// </summary>
        /// <param name="parameters">The parameters; Type is required, and a filter needs Follow, Track or Locations</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<StreamingType>(parameters);
            Count = parameters.ContainsKey("Count") ? int.Parse(parameters["Count"]) : 0;
            Delimited = RequestProcessorHelper.ValueOrNull(parameters, "Delimited");
            Follow = RequestProcessorHelper.ValueOrNull(parameters, "Follow");
            Track = RequestProcessorHelper.ValueOrNull(parameters, "Track");
            Locations = RequestProcessorHelper.ValueOrNull(parameters, "Locations");

            var urlParams = new List<KeyValuePair<string, string>>();

            if (parameters.ContainsKey("Count"))
            {
                urlParams.Add(new KeyValuePair<string, string>("count", Count.ToString()));
            }

            urlParams.Add(new KeyValuePair<string, string>("delimited", Delimited));

            string resource;

            switch (Type)
            {
                case StreamingType.Filter:
                    if (Follow == null && Track == null && Locations == null)
                    {
                        throw new ArgumentException("A filter stream needs Follow, Track or Locations.", "Follow");
                    }

                    urlParams.Add(new KeyValuePair<string, string>("follow", Follow));
                    urlParams.Add(new KeyValuePair<string, string>("locations", Locations));
                    urlParams.Add(new KeyValuePair<string, string>("track", Track));
                    resource = "statuses/filter.json";
                    break;
                case StreamingType.Firehose:
                    resource = "statuses/firehose.json";
                    break;
                case StreamingType.Links:
                    resource = "statuses/links.json";
                    break;
                case StreamingType.Retweet:
                    resource = "statuses/retweet.json";
                    break;
                case StreamingType.Sample:
                default:
                    resource = "statuses/sample.json";
                    break;
            }

            return Utilities.AppendQueryString(new Uri(BaseUrl + resource), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// The record of the stream opened: it carries the query's parameters and the executor
        /// that can close the stream (the messages themselves go to StreamingCallback)
        /// </summary>
        /// <param name="responseXml">The executor's answer (empty)</param>
        /// <returns>One record</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            var stream = new Streaming
            {
                Type = Type,
                Count = Count,
                Delimited = Delimited,
                Follow = Follow,
                Track = Track,
                Locations = Locations,
                TwitterExecutor = TwitterExecutor
            };

            return new List<Streaming> { stream }.OfType<T>().ToList();
        }
    }
}
