using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Status requests: reads a status query's parameters, builds its URL on the
    /// statuses/... timelines and turns the answer into statuses
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class StatusRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public StatusType Type { get; set; }

        /// <summary>
        /// Status ID (Show, Retweets), or user ID or screen name (User and the other user timelines)
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// ID of the user whose statuses to get
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Screen name of the user whose statuses to get
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Only statuses newer than this ID
        /// </summary>
        public ulong SinceID { get; set; }

        /// <summary>
        /// Only statuses at most this ID
        /// </summary>
        public ulong MaxID { get; set; }

        /// <summary>
        /// Number of statuses to get
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Page of results
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Include retweets
        /// </summary>
        public bool IncludeRetweets { get; set; }

        /// <summary>
        /// Leave out replies
        /// </summary>
        public bool ExcludeReplies { get; set; }

        /// <summary>
        /// Include entities
        /// </summary>
        public bool IncludeEntities { get; set; }

        /// <summary>
        /// Only the ID of each status's user
        /// </summary>
        public bool TrimUser { get; set; }

        /// <summary>
        /// Include the details of contributors
        /// </summary>
        public bool IncludeContributorDetails { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Status>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "ID",
                    "UserID",
                    "ScreenName",
                    "SinceID",
                    "MaxID",
                    "Count",
                    "Page",
                    "IncludeRetweets",
                    "ExcludeReplies",
                    "IncludeEntities",
                    "TrimUser",
                    "IncludeContributorDetails"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type, which the parameters must give
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<StatusType>(parameters);

            switch (Type)
            {
                case StatusType.Friends:
                    return BuildFriendUrl(parameters);
                case StatusType.Home:
                    return BuildHomeUrl(parameters);
                case StatusType.Mentions:
                    return BuildMentionsUrl(parameters);
                case StatusType.Public:
                    return BuildPublicUrl();
                case StatusType.RetweetedByMe:
                    return BuildRetweetedByMeUrl(parameters);
                case StatusType.RetweetedToMe:
                    return BuildRetweetedToMeUrl(parameters);
                case StatusType.RetweetsOfMe:
                    return BuildRetweetsOfMeUrl(parameters);
                case StatusType.Retweets:
                    return BuildRetweetsUrl(parameters);
                case StatusType.RetweetedByUser:
                    return BuildRetweetedByUserUrl(parameters);
                case StatusType.RetweetedToUser:
                    return BuildRetweetedToUserUrl(parameters);
                case StatusType.Show:
                    return BuildShowUrl(parameters);
                case StatusType.User:
                    return BuildUserUrl(parameters);
                default:
                    throw new ArgumentException("Unknown StatusType: " + Type, "Type");
            }
        }

        /// <summary>
        /// One status: statuses/show/ID.xml; ID is required
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildShowUrl(Dictionary<string, string> parameters)
        {
            RequestProcessorHelper.RequireParameter(parameters, "ID");
            return BuildFriendRepliesAndUrlParameters(parameters, BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/show.xml"));
        }

        /// <summary>
        /// Adds the timeline parameters the query gave to the URL's query (user_id, screen_name,
        /// since_id, max_id, count, page, include_rts, exclude_replies, include_entities,
        /// trim_user, contributor_details) and keeps their values in this processor's properties
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <param name="url">The URL so far</param>
        /// <returns>The URL with its query</returns>
        public string BuildFriendRepliesAndUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            if (parameters.TryGetValue("ID", out value))
            {
                ID = value;
            }

            if (parameters.TryGetValue("UserID", out value))
            {
                UserID = value;
                urlParams.Add(new KeyValuePair<string, string>("user_id", value));
            }

            if (parameters.TryGetValue("ScreenName", out value))
            {
                ScreenName = value;
                urlParams.Add(new KeyValuePair<string, string>("screen_name", value));
            }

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

            if (parameters.TryGetValue("Count", out value))
            {
                Count = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("count", value));
            }

            if (parameters.TryGetValue("Page", out value))
            {
                Page = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("page", value));
            }

            IncludeRetweets = AddFlag(parameters, "IncludeRetweets", "include_rts", urlParams);
            ExcludeReplies = AddFlag(parameters, "ExcludeReplies", "exclude_replies", urlParams);
            IncludeEntities = AddFlag(parameters, "IncludeEntities", "include_entities", urlParams);
            TrimUser = AddFlag(parameters, "TrimUser", "trim_user", urlParams);
            IncludeContributorDetails = AddFlag(parameters, "IncludeContributorDetails", "contributor_details", urlParams);

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// A user's timeline: statuses/user_timeline.xml, or .../user_timeline/ID.xml with ID
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildUserUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/user_timeline.xml"));
        }

        /// <summary>
        /// The statuses of the user's friends: statuses/friends_timeline.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildFriendUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/friends_timeline.xml");
        }

        /// <summary>
        /// The user's home timeline: statuses/home_timeline.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildHomeUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/home_timeline.xml");
        }

        /// <summary>
        /// Statuses that mention the user: statuses/mentions.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildMentionsUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/mentions.xml");
        }

        /// <summary>
        /// The public timeline: statuses/public_timeline.xml, which takes no parameters
        /// </summary>
        /// <returns>The URL</returns>
        public string BuildPublicUrl()
        {
            return BaseUrl + "statuses/public_timeline.xml";
        }

        /// <summary>
        /// Retweets of one status: statuses/retweets/ID.xml; ID is required
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetsUrl(Dictionary<string, string> parameters)
        {
            RequestProcessorHelper.RequireParameter(parameters, "ID");
            return BuildFriendRepliesAndUrlParameters(parameters, BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/retweets.xml"));
        }

        /// <summary>
        /// Retweets the user made: statuses/retweeted_by_me.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetedByMeUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/retweeted_by_me.xml");
        }

        /// <summary>
        /// Retweets by the user's friends: statuses/retweeted_to_me.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetedToMeUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/retweeted_to_me.xml");
        }

        /// <summary>
        /// Retweets a given user made: statuses/retweeted_by_user.xml, or .../retweeted_by_user/ID.xml with ID
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetedByUserUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/retweeted_by_user.xml"));
        }

        /// <summary>
        /// Retweets shown to a given user: statuses/retweeted_to_user.xml, or .../retweeted_to_user/ID.xml with ID
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetedToUserUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/retweeted_to_user.xml"));
        }

        /// <summary>
        /// Retweets of the user's statuses: statuses/retweets_of_me.xml
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildRetweetsOfMeUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendRepliesAndUrlParameters(parameters, BaseUrl + "statuses/retweets_of_me.xml");
        }

        /// <summary>
        /// Turns the answer, a &lt;statuses&gt; list or one &lt;status&gt;, into statuses that carry
        /// this query's parameters (so the query's where clause holds for them); an empty answer,
        /// as a request sent in the background returns, makes none
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrEmpty(responseXml))
            {
                return new List<T>();
            }

            XElement twitterResponse = XElement.Parse(responseXml);
            IEnumerable<XElement> statusElements = twitterResponse.Name == "status"
                ? new[] { twitterResponse }
                : twitterResponse.Elements("status");

            List<Status> statusList = statusElements.Select(Status.CreateStatus).ToList();

            foreach (Status status in statusList)
            {
                status.Type = Type;
                status.ID = ID ?? status.ID;
                status.UserID = UserID ?? status.UserID;
                status.ScreenName = ScreenName ?? status.ScreenName;
                status.SinceID = SinceID;
                status.MaxID = MaxID;
                status.Count = Count;
                status.Page = Page;
                status.IncludeRetweets = IncludeRetweets;
                status.ExcludeReplies = ExcludeReplies;
                status.IncludeEntities = IncludeEntities;
                status.TrimUser = TrimUser;
                status.IncludeContributorDetails = IncludeContributorDetails;
            }

            return statusList.OfType<T>().ToList();
        }

        private static bool AddFlag(Dictionary<string, string> parameters, string name, string urlName, List<KeyValuePair<string, string>> urlParams)
        {
            string value;

            if (!parameters.TryGetValue(name, out value))
            {
                return false;
            }

            bool flag = bool.Parse(value);
            urlParams.Add(new KeyValuePair<string, string>(urlName, flag.ToString().ToLower()));
            return flag;
        }
    }
}
