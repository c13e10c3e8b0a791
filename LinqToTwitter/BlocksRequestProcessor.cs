using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Blocks requests: whether the signed-in user blocks a user, and the users (or
    /// their IDs) it blocks
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class BlocksRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public BlockingType Type { get; set; }

        /// <summary>
        /// ID or screen name of the user who may be blocked (Exists)
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ID of the user who may be blocked (Exists)
        /// </summary>
        public ulong UserID { get; set; }

        /// <summary>
        /// Screen name of the user who may be blocked (Exists)
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Page of blocked users (Blocking)
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Blocks>(
                lambdaExpression.Body,
                new List<string> { "Type", "ID", "UserID", "ScreenName", "Page" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: blocks/exists.xml (ID in the path, or
        /// user_id or screen_name; one of them is required), blocks/blocking.xml (page) or
        /// blocks/blocking/ids.xml
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<BlockingType>(parameters);
            var urlParams = new List<KeyValuePair<string, string>>();
            string url;
            string value;

            switch (Type)
            {
                case BlockingType.Exists:
                    if (parameters.TryGetValue("ID", out value))
                    {
                        ID = value;
                    }

                    if (parameters.TryGetValue("UserID", out value))
                    {
                        UserID = ulong.Parse(value);
                        urlParams.Add(new KeyValuePair<string, string>("user_id", value));
                    }

                    if (parameters.TryGetValue("ScreenName", out value))
                    {
                        ScreenName = value;
                        urlParams.Add(new KeyValuePair<string, string>("screen_name", value));
                    }

                    if (string.IsNullOrEmpty(ID) && urlParams.Count == 0)
                    {
                        throw new ArgumentException("Either ID, UserID, or ScreenName is required.", "IdOrUserIDOrScreenName");
                    }

                    url = BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "blocks/exists.xml");
                    break;
                case BlockingType.Blocking:
                    if (parameters.TryGetValue("Page", out value))
                    {
                        Page = int.Parse(value);
                        urlParams.Add(new KeyValuePair<string, string>("page", value));
                    }

                    url = BaseUrl + "blocks/blocking.xml";
                    break;
                case BlockingType.IDS:
                    url = BaseUrl + "blocks/blocking/ids.xml";
                    break;
                default:
                    throw new ArgumentException("Unknown BlockingType: " + Type, "Type");
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into one Blocks with the query's parameters: the blocked user
        /// (a user), the blocked users (users), their IDs (ids), or the service's hash that
        /// tells the user is not blocked (NoBlock); an empty answer makes none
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
            var blocks = new Blocks
            {
                Type = Type,
                ID = ID,
                UserID = UserID,
                ScreenName = ScreenName,
                Page = Page
            };

            switch (response.Name.LocalName)
            {
                case "user":
                    blocks.User = User.CreateUser(response);
                    break;
                case "users":
                    blocks.Users = response.Elements("user").Select(User.CreateUser).ToList();
                    break;
                case "ids":
                    blocks.IDs = response.Elements("id").Select(id => id.Value).ToList();
                    break;
                default:
                    blocks.NoBlock = new TwitterHashResponse
                    {
                        Request = XTwitterElement.GetString(response, "request"),
                        Error = XTwitterElement.GetString(response, "error")
                    };
                    break;
            }

            return new List<Blocks> { blocks }.OfType<T>().ToList();
        }
    }
}
