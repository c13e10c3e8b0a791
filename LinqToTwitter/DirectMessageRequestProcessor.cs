using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes DirectMessage requests: the messages the signed-in user sent or got, and one
    /// message by its ID; also reads the message a direct message command answers
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class DirectMessageRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public DirectMessageType Type { get; set; }

        /// <summary>
        /// Only messages newer than this ID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// Only messages at most this ID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Page of messages
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Number of messages to get
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// ID of the message to get (Show)
        /// </summary>
        public ulong ID { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<DirectMessage>(
                lambdaExpression.Body,
                new List<string> { "Type", "SinceID", "MaxID", "Page", "Count", "ID" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: direct_messages.xml (SentTo: the messages
        /// sent to the user), direct_messages/sent.xml (SentBy: those it sent), with since_id,
        /// max_id, page and count, or direct_messages/show/ID.xml (Show, which requires ID)
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<DirectMessageType>(parameters);

            switch (Type)
            {
                case DirectMessageType.SentBy:
                    return BuildListUrl(parameters, BaseUrl + "direct_messages/sent.xml");
                case DirectMessageType.SentTo:
                    return BuildListUrl(parameters, BaseUrl + "direct_messages.xml");
                case DirectMessageType.Show:
                    ID = ulong.Parse(RequestProcessorHelper.RequireParameter(parameters, "ID"));
                    return BaseUrl + "direct_messages/show/" + ID + ".xml";
                default:
                    throw new ArgumentException("Unknown DirectMessageType: " + Type, "Type");
            }
        }

        private string BuildListUrl(Dictionary<string, string> parameters, string url)
        {
            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            if (parameters.TryGetValue("SinceID", out value))
            {
                SinceID = ulong.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("since_id", value));
            }

            if (parameters.TryGetValue("MaxID", out value))
            {
                MaxID = ulong.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("max_id", value));
            }

            if (parameters.TryGetValue("Page", out value))
            {
                Page = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("page", value));
            }

            if (parameters.TryGetValue("Count", out value))
            {
                Count = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("count", value));
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer, a list of &lt;direct_message&gt; or one, into messages that carry
        /// this query's parameters; an empty answer makes none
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
            IEnumerable<XElement> messages = response.Name == "direct_message"
                ? new[] { response }
                : response.Elements("direct_message");

            return messages
                .Select(message => new DirectMessage
                {
                    Type = Type,
                    SinceID = SinceID,
                    MaxID = MaxID,
                    Page = Page,
                    Count = Count,
                    ID = ulong.Parse(message.Element("id").Value),
                    SenderID = ulong.Parse(message.Element("sender_id").Value),
                    RecipientID = ulong.Parse(message.Element("recipient_id").Value),
                    Text = XTwitterElement.GetString(message, "text"),
                    CreatedAt = XTwitterElement.GetDate(message, "created_at"),
                    SenderScreenName = XTwitterElement.GetString(message, "sender_screen_name"),
                    RecipientScreenName = XTwitterElement.GetString(message, "recipient_screen_name"),
                    Sender = User.CreateUser(message.Element("sender")),
                    Recipient = User.CreateUser(message.Element("recipient"))
                })
                .OfType<T>()
                .ToList();
        }
    }
}
