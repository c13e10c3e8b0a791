/*
 * The stand-in's status endpoints: the timelines, one status, posting and deleting, all answered
 * from the store's statuses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    /// <summary>
    /// Status endpoints
    /// </summary>
    public partial class TwitterApiServer
    {
        [Route("GET", "1/statuses/public_timeline.xml")]
        private ApiResponse PublicTimeline(ApiRequest request)
        {
            return Timeline(request, status => true);
        }

        [Route("GET", "1/statuses/home_timeline.xml")]
        private ApiResponse HomeTimeline(ApiRequest request)
        {
            User user = request.RequireUser();
            return Timeline(request, status => status.User == user || user.Following.Contains(status.User.Id));
        }

        [Route("GET", "1/statuses/friends_timeline.xml")]
        private ApiResponse FriendsTimeline(ApiRequest request)
        {
            User user = request.RequireUser();
            return Timeline(request, status => (status.User == user || user.Following.Contains(status.User.Id)) && (status.RetweetOf == null || IncludeRetweets(request)));
        }

        [Route("GET", "1/statuses/mentions.xml")]
        private ApiResponse Mentions(ApiRequest request)
        {
            User user = request.RequireUser();
            string mention = "@" + user.ScreenName;
            return Timeline(request, status => status.Text.IndexOf(mention, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        [Route("GET", "1/statuses/user_timeline.xml")]
        [Route("GET", "1/statuses/user_timeline/{id}.xml")]
        private ApiResponse UserTimeline(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();
            return Timeline(request, status => status.User == user && (status.RetweetOf == null || IncludeRetweets(request)));
        }

        [Route("GET", "1/statuses/retweets/{id}.xml")]
        private ApiResponse Retweets(ApiRequest request)
        {
            Status original = Store.FindStatus(request["id"]);
            return Timeline(request, status => status.RetweetOf == original);
        }

        [Route("GET", "1/statuses/retweeted_by_me.xml")]
        private ApiResponse RetweetedByMe(ApiRequest request)
        {
            User user = request.RequireUser();
            return Timeline(request, status => status.RetweetOf != null && status.User == user);
        }

        [Route("GET", "1/statuses/retweeted_to_me.xml")]
        private ApiResponse RetweetedToMe(ApiRequest request)
        {
            User user = request.RequireUser();
            return Timeline(request, status => status.RetweetOf != null && user.Following.Contains(status.User.Id));
        }

        [Route("GET", "1/statuses/retweets_of_me.xml")]
        private ApiResponse RetweetsOfMe(ApiRequest request)
        {
            User user = request.RequireUser();
            return Timeline(request, status => status.User == user && Store.Statuses.Values.Any(other => other.RetweetOf == status));
        }

        [Route("GET", "1/statuses/retweeted_by_user.xml")]
        [Route("GET", "1/statuses/retweeted_by_user/{id}.xml")]
        private ApiResponse RetweetedByUser(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();
            return Timeline(request, status => status.RetweetOf != null && status.User == user);
        }

        [Route("GET", "1/statuses/retweeted_to_user.xml")]
        [Route("GET", "1/statuses/retweeted_to_user/{id}.xml")]
        private ApiResponse RetweetedToUser(ApiRequest request)
        {
            User user = Store.FindUser(request) ?? request.RequireUser();
            return Timeline(request, status => status.RetweetOf != null && user.Following.Contains(status.User.Id));
        }

        [Route("GET", "1/statuses/show/{id}.xml")]
        private ApiResponse ShowStatus(ApiRequest request)
        {
            return ApiResponse.Xml(StatusXml(request, Store.FindStatus(request["id"])));
        }

        [Route("POST", "1/statuses/update.xml")]
        private ApiResponse UpdateStatus(ApiRequest request)
        {
            User user = request.RequireUser();
            string text = request["status"];

            // Only empty or blank text is refused; nothing limits the length, unlike Twitter,
            // which refused a status longer than 140 characters.
            if (string.IsNullOrWhiteSpace(text))
            {
                throw new ApiException(HttpStatusCode.Forbidden, "Status text is missing.");
            }

            Status inReplyTo = request["in_reply_to_status_id"] == null ? null : Store.FindStatus(request["in_reply_to_status_id"]);
            Place place = request["place_id"] == null ? null : Store.FindPlace(request["place_id"]);
            Status status = Store.Post(user, text, inReplyTo, Coordinate(request, "lat"), Coordinate(request, "long"), place);

            return ApiResponse.Xml(status.ToXml(Store, true));
        }

        [Route("POST", "1/statuses/destroy/{id}.xml")]
        private ApiResponse DestroyStatus(ApiRequest request)
        {
            User user = request.RequireUser();
            Status status = Store.FindStatus(request["id"]);

            if (status.User != user)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You may not delete another user's status.");
            }

            XElement answer = status.ToXml(Store, true);

            lock (Store)
            {
                Store.Statuses.Remove(status.Id);
            }

            return ApiResponse.Xml(answer);
        }

        /// <summary>
        /// The statuses that pass the filter, newest first, narrowed by since_id, max_id and
        /// exclude_replies and paged by count (a list's timeline calls it per_page) and page
        /// </summary>
        private ApiResponse Timeline(ApiRequest request, Func<Status, bool> filter)
        {
            ulong sinceId = request.GetULong("since_id", 0);
            ulong maxId = request.GetULong("max_id", ulong.MaxValue);
            int count = (int)Math.Min(request.GetULong("count", request.GetULong("per_page", 20)), 200);
            int page = (int)Math.Max(request.GetULong("page", 1), 1);
            // Only the exact value "true" turns on exclude_replies here, and the same holds for
            // include_rts and trim_user below, unlike Twitter, which also took t or 1 for these
            // flags.
            bool excludeReplies = request["exclude_replies"] == "true";
            List<Status> statuses;

            lock (Store)
            {
                statuses = Store.Statuses.Values
                    .Reverse()
                    .Where(status => status.Id > sinceId && status.Id <= maxId)
                    .Where(status => !excludeReplies || status.InReplyTo == null)
                    .Where(filter)
                    .Skip((page - 1) * count)
                    .Take(count)
                    .ToList();
            }

            return ApiResponse.Xml(new XElement("statuses", new XAttribute("type", "array"), statuses.Select(status => StatusXml(request, status))));
        }

        /// <summary>
        /// A status with its user, or with only its user's ID when the request asks trim_user
        /// </summary>
        private XElement StatusXml(ApiRequest request, Status status)
        {
            if (request["trim_user"] != "true")
            {
                return status.ToXml(Store, true);
            }

            XElement xml = status.ToXml(Store, false);
            xml.Add(new XElement("user", new XElement("id", status.User.Id)));
            return xml;
        }

        private static bool IncludeRetweets(ApiRequest request)
        {
            return request["include_rts"] == "true";
        }

        private static decimal? Coordinate(ApiRequest request, string name)
        {
            decimal value;
            return decimal.TryParse(request[name], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
        }
    }
}
