/*
 * The stand-in's in-memory store: users, their tokens and statuses, and whatever each area of the
 * API keeps beside them (in the Store.*.cs files). Every answer of the stand-in is built from it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace TwitterApi
{
    /// <summary>
    /// Everything the stand-in holds; lock on it to read or change it
    /// </summary>
    public partial class Store
    {
        /// <summary>
        /// REST requests each user may make an hour (a test may lower it)
        /// </summary>
        public int HourlyLimit { get; set; } = 350;

        /// <summary>
        /// User searches (users/search) each user may make an hour, counted on their own
        /// </summary>
        public int UserSearchLimit { get; set; } = 60;

        /// <summary>
        /// Requests each client (a user, or anyone anonymous) may make of the search API an hour,
        /// counted on their own
        /// </summary>
        public int SearchLimit { get; set; } = 150;

        private long lastId = 10000;
        private readonly Dictionary<string, User> accessTokens = new Dictionary<string, User>();
        private readonly Dictionary<string, int> requestCounts = new Dictionary<string, int>();

        /// <summary>
        /// Users by id
        /// </summary>
        public Dictionary<ulong, User> Users = new Dictionary<ulong, User>();

        /// <summary>
        /// Statuses by id, oldest first
        /// </summary>
        public SortedDictionary<ulong, Status> Statuses = new SortedDictionary<ulong, Status>();

        /// <summary>
        /// Raised, outside the lock, for each status posted
        /// </summary>
        public event Action<Status> StatusPosted;

        /// <summary>
        /// Ends what is still open (streams) when the server stops
        /// </summary>
        public event Action Closing;

        /// <summary>
        /// A fresh id
        /// </summary>
        public ulong NextId()
        {
            return (ulong)Interlocked.Increment(ref lastId);
        }

        /// <summary>
        /// A fresh random token
        /// </summary>
        public static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The user of the screen name, made on first use
        /// </summary>
        public User UserNamed(string screenName)
        {
            lock (this)
            {
                User user = Users.Values.FirstOrDefault(u => u.ScreenName.Equals(screenName, StringComparison.OrdinalIgnoreCase));

                if (user == null)
                {
                    ulong id = NextId();
                    user = new User { Id = id, ScreenName = screenName, Name = screenName, CreatedAt = DateTime.UtcNow, ProfileImageUrl = "http://a0.twimg.com/profile_images/" + id + "/normal.png" };
                    Users[user.Id] = user;
                }

                return user;
            }
        }

        /// <summary>
        /// Finds a user by id or screen name; refuses one that is not there
        /// </summary>
        public User FindUser(string idOrScreenName)
        {
            User user = UserOrNull(idOrScreenName);

            if (user == null)
            {
                throw new ApiException(System.Net.HttpStatusCode.NotFound, "Not found");
            }

            return user;
        }

        /// <summary>
        /// The users of a comma-separated list of ids or screen names; those not there are left out
        /// </summary>
        public List<User> FindUsers(string list)
        {
            return (list ?? string.Empty).Split(',').Select(key => UserOrNull(key.Trim())).Where(user => user != null).ToList();
        }

        private User UserOrNull(string idOrScreenName)
        {
            lock (this)
            {
                ulong id;
                User user;
                return ulong.TryParse(idOrScreenName, out id) && Users.TryGetValue(id, out user)
                    ? user
                    : Users.Values.FirstOrDefault(u => u.ScreenName.Equals(idOrScreenName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The users who follow the user; read under lock (store)
        /// </summary>
        public IEnumerable<User> FollowersOf(User user)
        {
            return Users.Values.Where(u => u.Following.Contains(user.Id));
        }

        /// <summary>
        /// Finds the user a request names by its id, user_id or screen_name parameter, or null
        /// </summary>
        public User FindUser(ApiRequest request)
        {
            string key = request["user_id"] ?? request["screen_name"] ?? request["id"];
            return key == null ? null : FindUser(key);
        }

        /// <summary>
        /// Hands out a fresh access token for the user
        /// </summary>
        public string IssueAccessToken(User user)
        {
            lock (this)
            {
                string token = NewToken();
                accessTokens[token] = user;
                return token;
            }
        }

        /// <summary>
        /// The user of an access token, or null
        /// </summary>
        public User UserOfAccessToken(string token)
        {
            lock (this)
            {
                User user;
                return accessTokens.TryGetValue(token, out user) ? user : null;
            }
        }

        /// <summary>
        /// Finds a status; refuses one that is not there
        /// </summary>
        public Status FindStatus(string id)
        {
            lock (this)
            {
                ulong statusId;
                Status status;

                if (!ulong.TryParse(id, out statusId) || !Statuses.TryGetValue(statusId, out status))
                {
                    throw new ApiException(System.Net.HttpStatusCode.NotFound, "No status found with that ID.");
                }

                return status;
            }
        }

        /// <summary>
        /// Stores a new status of the user and tells the open streams
        /// </summary>
        public Status Post(User user, string text)
        {
            return Add(new Status { Id = NextId(), User = user, Text = text, CreatedAt = DateTime.UtcNow });
        }

        /// <summary>
        /// Stores a new status and tells the open streams
        /// </summary>
        private Status Add(Status status)
        {
            lock (this)
            {
                Statuses[status.Id] = status;
            }

            StatusPosted?.Invoke(status);
            return status;
        }

        /// <summary>
        /// Counts a request against its user's hourly limit
        /// </summary>
        public RateLimit CountRequest(User user)
        {
            return RateLimitOf(user, 1, string.Empty, HourlyLimit);
        }

        /// <summary>
        /// The user's rate limit of a count (the hourly one when empty, or one of its own such as
        /// "search") after counting so many more requests this hour
        /// </summary>
        public RateLimit RateLimitOf(User user, int requests, string counter, int limit)
        {
            lock (this)
            {
                DateTime now = DateTime.UtcNow;
                var hourStart = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0, DateTimeKind.Utc);
                string key = counter + (user == null ? "anonymous" : user.Id.ToString()) + "@" + hourStart.Ticks;
                int count;
                requestCounts.TryGetValue(key, out count);
                count += requests;
                requestCounts[key] = count;

                return new RateLimit
                {
                    Limit = limit,
                    Remaining = Math.Max(0, limit - count),
                    Reset = new DateTimeOffset(hourStart.AddHours(1)).ToUnixTimeSeconds()
                };
            }
        }

        /// <summary>
        /// Ends what is still open
        /// </summary>
        public void Close()
        {
            Closing?.Invoke();
        }

        /// <summary>
        /// A date in the service's format
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            return date.ToUniversalTime().ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The rate limit of a user at one request
    /// </summary>
    public class RateLimit
    {
        /// <summary>
        /// Requests an hour
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// Requests left
        /// </summary>
        public int Remaining { get; set; }

        /// <summary>
        /// When the hour ends, in seconds since the epoch
        /// </summary>
        public long Reset { get; set; }
    }

    /// <summary>
    /// A user of the stand-in
    /// </summary>
    public partial class User
    {
        /// <summary>
        /// Creates a user with empty relations
        /// </summary>
        public User()
        {
            Following = new HashSet<ulong>();
        }

        /// <summary>
        /// Id
        /// </summary>
        public ulong Id { get; set; }

        /// <summary>
        /// Screen name
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Home page
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// When the user signed up
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Ids of the users this one follows
        /// </summary>
        public HashSet<ulong> Following { get; private set; }

        /// <summary>
        /// The user as the service's XML; with the latest status unless that is left out
        /// </summary>
        public XElement ToXml(Store store, bool withStatus)
        {
            lock (store)
            {
                List<Status> own = store.Statuses.Values.Where(s => s.User == this).ToList();
                var user = new XElement("user",
                    new XElement("id", Id),
                    new XElement("name", Name),
                    new XElement("screen_name", ScreenName),
                    new XElement("location", Location),
                    new XElement("description", Description),
                    new XElement("profile_image_url", ProfileImageUrl),
                    new XElement("url", Url),
                    new XElement("protected", Protected),
                    new XElement("followers_count", store.FollowersOf(this).Count()),
                    new XElement("friends_count", Following.Count),
                    new XElement("created_at", Store.FormatDate(CreatedAt)),
                    new XElement("statuses_count", own.Count),
                    new XElement("lang", "en"));
                AddProfileXml(user);

                if (withStatus && own.Count > 0)
                {
                    user.Add(own.Last().ToXml(store, false));
                }

                return user;
            }
        }
    }

    /// <summary>
    /// A status of the stand-in
    /// </summary>
    public partial class Status
    {
        /// <summary>
        /// Id
        /// </summary>
        public ulong Id { get; set; }

        /// <summary>
        /// Author
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// When it was posted
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// The status as the service's XML; with its user unless that is left out
        /// </summary>
        public XElement ToXml(Store store, bool withUser)
        {
            var status = new XElement("status",
                new XElement("created_at", Store.FormatDate(CreatedAt)),
                new XElement("id", Id),
                new XElement("text", Text),
                new XElement("source", "web"),
                new XElement("truncated", "false"),
                new XElement("in_reply_to_status_id", InReplyTo == null ? null : (object)InReplyTo.Id),
                new XElement("in_reply_to_user_id", InReplyTo == null ? null : (object)InReplyTo.User.Id),
                new XElement("in_reply_to_screen_name", InReplyTo == null ? null : InReplyTo.User.ScreenName));

            if (withUser)
            {
                status.Add(User.ToXml(store, false));
            }

            if (Latitude != null && Longitude != null)
            {
                XNamespace georss = "http://www.georss.org/georss";
                string point = Latitude.Value.ToString(CultureInfo.InvariantCulture) + " " + Longitude.Value.ToString(CultureInfo.InvariantCulture);
                status.Add(
                    new XElement("geo", new XAttribute(XNamespace.Xmlns + "georss", georss), new XElement(georss + "point", point)),
                    new XElement("coordinates", new XAttribute(XNamespace.Xmlns + "georss", georss), new XElement(georss + "point", point)));
            }

            if (Place != null)
            {
                status.Add(Place.ToXml());
            }

            if (RetweetOf != null)
            {
                XElement retweeted = RetweetOf.ToXml(store, true);
                retweeted.Name = "retweeted_status";
                status.Add(retweeted);
            }

            return status;
        }
    }
}
