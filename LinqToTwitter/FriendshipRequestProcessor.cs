using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes Friendship requests: whether one user follows another, the relationship of
    /// two users, pending follow requests, and how the signed-in user is connected to others;
    /// also reads the relationship a friendship settings update answers
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class FriendshipRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Kind of query
        /// </summary>
        public FriendshipType Type { get; set; }

        /// <summary>
        /// User who may follow FollowingUser (Exists)
        /// </summary>
        public string SubjectUser { get; set; }

        /// <summary>
        /// User whom SubjectUser may follow (Exists)
        /// </summary>
        public string FollowingUser { get; set; }

        /// <summary>
        /// ID of the source user (Show)
        /// </summary>
        public string SourceUserID { get; set; }

        /// <summary>
        /// Screen name of the source user (Show)
        /// </summary>
        public string SourceScreenName { get; set; }

        /// <summary>
        /// ID of the target user (Show)
        /// </summary>
        public string TargetUserID { get; set; }

        /// <summary>
        /// Screen name of the target user (Show)
        /// </summary>
        public string TargetScreenName { get; set; }

        /// <summary>
        /// Cursor of the page of IDs (Incoming, Outgoing)
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// Comma-separated screen names to look up (Lookup)
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Comma-separated user IDs to look up (Lookup)
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<Friendship>(
                lambdaExpression.Body,
                new List<string>
                {
                    "Type",
                    "SubjectUser",
                    "FollowingUser",
                    "SourceUserID",
                    "SourceScreenName",
                    "TargetUserID",
                    "TargetScreenName",
                    "Cursor",
                    "ScreenName",
                    "UserID"
                }).Parameters;
        }

        /// <summary>
        /// Builds the request URL of the query's Type: friendships/exists.xml (user_a, user_b;
        /// both required), friendships/show.xml (source_id or source_screen_name, target_id or
        /// target_screen_name; a target is required), friendships/incoming.xml and
        /// friendships/outgoing.xml (cursor), or friendships/lookup.xml (screen_name or user_id;
        /// one is required)
        /// </summary>
        /// <param name="parameters">The parameters, which must give Type</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<FriendshipType>(parameters);
            var urlParams = new List<KeyValuePair<string, string>>();
            string url;

            switch (Type)
            {
                case FriendshipType.Exists:
                    SubjectUser = RequestProcessorHelper.AddUrlParameter(parameters, "SubjectUser", "user_a", urlParams);
                    FollowingUser = RequestProcessorHelper.AddUrlParameter(parameters, "FollowingUser", "user_b", urlParams);

                    if (string.IsNullOrEmpty(SubjectUser) || string.IsNullOrEmpty(FollowingUser))
                    {
                        throw new ArgumentException("SubjectUser and FollowingUser are required.", "SubjectUserOrFollowingUser");
                    }

                    url = BaseUrl + "friendships/exists.xml";
                    break;
                case FriendshipType.Show:
                    SourceUserID = RequestProcessorHelper.AddUrlParameter(parameters, "SourceUserID", "source_id", urlParams);
                    SourceScreenName = RequestProcessorHelper.AddUrlParameter(parameters, "SourceScreenName", "source_screen_name", urlParams);
                    TargetUserID = RequestProcessorHelper.AddUrlParameter(parameters, "TargetUserID", "target_id", urlParams);
                    TargetScreenName = RequestProcessorHelper.AddUrlParameter(parameters, "TargetScreenName", "target_screen_name", urlParams);

                    if (string.IsNullOrEmpty(TargetUserID) && string.IsNullOrEmpty(TargetScreenName))
                    {
                        throw new ArgumentException("Either TargetUserID or TargetScreenName is required.", "TargetUserIDOrTargetScreenName");
                    }

                    url = BaseUrl + "friendships/show.xml";
                    break;
                case FriendshipType.Incoming:
                    Cursor = RequestProcessorHelper.AddUrlParameter(parameters, "Cursor", "cursor", urlParams);
                    url = BaseUrl + "friendships/incoming.xml";
                    break;
                case FriendshipType.Outgoing:
                    Cursor = RequestProcessorHelper.AddUrlParameter(parameters, "Cursor", "cursor", urlParams);
                    url = BaseUrl + "friendships/outgoing.xml";
                    break;
                case FriendshipType.Lookup:
                    ScreenName = RequestProcessorHelper.AddUrlParameter(parameters, "ScreenName", "screen_name", urlParams);
                    UserID = RequestProcessorHelper.AddUrlParameter(parameters, "UserID", "user_id", urlParams);

                    if (string.IsNullOrEmpty(ScreenName) && string.IsNullOrEmpty(UserID))
                    {
                        throw new ArgumentException("Either ScreenName or UserID is required.", "ScreenNameOrUserID");
                    }

                    url = BaseUrl + "friendships/lookup.xml";
                    break;
                default:
                    throw new ArgumentException("Unknown FriendshipType: " + Type, "Type");
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into one friendship with the query's parameters: &lt;friends&gt;
        /// (IsFriend), a &lt;relationship&gt; of source and target, an ID list with cursors
        /// (IDInfo), or &lt;relationships&gt; (Relationships); an empty answer makes none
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
            var friendship = new Friendship
            {
                Type = Type,
                SubjectUser = SubjectUser,
                FollowingUser = FollowingUser,
                SourceUserID = SourceUserID,
                SourceScreenName = SourceScreenName,
                TargetUserID = TargetUserID,
                TargetScreenName = TargetScreenName,
                Cursor = Cursor,
                ScreenName = ScreenName,
                UserID = UserID
            };

            switch (response.Name.LocalName)
            {
                case "friends":
                    friendship.IsFriend = bool.Parse(response.Value);
                    break;
                case "relationship":
                    friendship.SourceRelationship = Relationship.CreateRelationship(response.Element("source"));
                    friendship.TargetRelationship = Relationship.CreateRelationship(response.Element("target"));
                    break;
                case "relationships":
                    friendship.Relationships = response.Elements("relationship").Select(Relationship.CreateRelationship).ToList();
                    break;
                default:
                    friendship.IDInfo = IDList.CreateIDList(response);
                    break;
            }

            return new List<Friendship> { friendship }.OfType<T>().ToList();
        }
    }
}
