using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Processes SocialGraph requests
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    public class SocialGraphRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Base URL of the requests
        /// </summary>
        public virtual string BaseUrl { get; set; }

        /// <summary>
        /// Friends or followers
        /// </summary>
        public SocialGraphType Type { get; set; }

        /// <summary>
        /// User ID or screen name of the user whose graph is read
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// User ID of the user
        /// </summary>
        public ulong UserID { get; set; }

        /// <summary>
        /// Screen name of the user
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Page of the IDs
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Cursor of the IDs: -1 for the first page
        /// </summary>
        public string Cursor { get; set; }

        /// <summary>
        /// Reads the parameters from the query's where clause
        /// </summary>
        /// <param name="lambdaExpression">The where clause</param>
        /// <returns>The parameters</returns>
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return new ParameterFinder<SocialGraph>(
                lambdaExpression.Body,
                new List<string> { "Type", "ID", "UserID", "ScreenName", "Page", "Cursor" }).Parameters;
        }

        /// <summary>
        /// Builds the request URL from the parameters
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public virtual string BuildURL(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.GetQueryType<SocialGraphType>(parameters);

            return Type == SocialGraphType.Friends
                ? BuildSocialGraphFriendsUrl(parameters)
                : BuildSocialGraphFollowersUrl(parameters);
        }

        /// <summary>
        /// URL of the IDs of the users a user follows
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildSocialGraphFriendsUrl(Dictionary<string, string> parameters)
        {
            return BuildSocialGraphUrlParameters(parameters, BaseUrl + "friends/ids.xml");
        }

        /// <summary>
        /// URL of the IDs of the users who follow a user
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <returns>The URL</returns>
        public string BuildSocialGraphFollowersUrl(Dictionary<string, string> parameters)
        {
            return BuildSocialGraphUrlParameters(parameters, BaseUrl + "followers/ids.xml");
        }

        /// <summary>
        /// Adds the user (ID into the path, or user_id, screen_name), page and cursor to the URL
        /// and keeps them for the records
        /// </summary>
        /// <param name="parameters">The parameters</param>
        /// <param name="url">URL without a query string</param>
        /// <returns>The URL with its query string</returns>
        public string BuildSocialGraphUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var urlParams = new List<KeyValuePair<string, string>>();
            string value;

            if (parameters.TryGetValue("ID", out value))
            {
                ID = value;
                url = BuildUrlHelper.TransformIDUrl(parameters, url);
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

            if (parameters.TryGetValue("Page", out value))
            {
                Page = int.Parse(value);
                urlParams.Add(new KeyValuePair<string, string>("page", value));
            }

            if (parameters.TryGetValue("Cursor", out value))
            {
                Cursor = value;
                urlParams.Add(new KeyValuePair<string, string>("cursor", value));
            }

            return Utilities.AppendQueryString(new Uri(url), urlParams).AbsoluteUri;
        }

        /// <summary>
        /// Turns the answer into one record that holds the IDs and cursors and carries the
        /// query's parameters
        /// </summary>
        /// <param name="responseXml">The answer</param>
        /// <returns>The records</returns>
        public virtual List<T> ProcessResults(string responseXml)
        {
            if (string.IsNullOrWhiteSpace(responseXml))
            {
                return new List<T>();
            }

            XElement root = XElement.Parse(responseXml);

            // a page of ids with its cursors (id_list), or all of them (ids)
            IDList ids = IDList.CreateIDList(root);

            var graph = new SocialGraph
            {
                Type = Type,
                ID = ID,
                UserID = UserID,
                ScreenName = ScreenName,
                Page = Page,
                Cursor = Cursor,
                CursorMovement = ids.CursorMovement,
                IDs = ids.IDs
            };

            return new List<SocialGraph> { graph }.OfType<T>().ToList();
        }
    }
}
