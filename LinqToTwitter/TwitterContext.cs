using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using LinqToTwitter.Common;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries and commands on Twitter for one signed-in client
    /// </summary>
    public partial class TwitterContext : IDisposable
    {
        /// <summary>
        /// Header of the hourly request limit
        /// </summary>
        public static string XRateLimitLimitKey = "X-RateLimit-Limit";

        /// <summary>
        /// Header of the requests left this hour
        /// </summary>
        public static string XRateLimitRemainingKey = "X-RateLimit-Remaining";

        /// <summary>
        /// Header of the time the limit resets, in seconds since the epoch
        /// </summary>
        public static string XRateLimitResetKey = "X-RateLimit-Reset";

        /// <summary>
        /// Header of the seconds to wait before searching again
        /// </summary>
        public static string RetryAfterKey = "Retry-After";

        /// <summary>
        /// Header of the limit of a feature (such as search)
        /// </summary>
        public static string XFeatureRateLimitLimitKey = "X-FeatureRateLimit-Limit";

        /// <summary>
        /// Header of the requests left of a feature
        /// </summary>
        public static string XFeatureRateLimitRemainingKey = "X-FeatureRateLimit-Remaining";

        /// <summary>
        /// Header of the time a feature's limit resets
        /// </summary>
        public static string XFeatureRateLimitResetKey = "X-FeatureRateLimit-Reset";

        private string baseUrl;

        /// <summary>
        /// Context of an anonymous client
        /// </summary>
        public TwitterContext()
            : this(new AnonymousAuthorizer())
        {
        }

        /// <summary>
        /// Context that signs its requests with the authorizer
        /// </summary>
        /// <param name="authorizer">Signs the requests</param>
        public TwitterContext(ITwitterAuthorizer authorizer)
            : this(new TwitterExecute(authorizer), null, null)
        {
        }

        /// <summary>
        /// Context on the given URLs that signs its requests with the authorizer
        /// </summary>
        /// <param name="authorizer">Signs the requests</param>
        /// <param name="baseUrl">Base URL of the REST API</param>
        /// <param name="searchUrl">Base URL of the search API</param>
        public TwitterContext(ITwitterAuthorizer authorizer, string baseUrl, string searchUrl)
            : this(new TwitterExecute(authorizer), baseUrl, searchUrl)
        {
        }

        /// <summary>
        /// Context that sends its requests through the executor
        /// </summary>
        /// <param name="executor">Sends the requests</param>
        /// <param name="baseUrl">Base URL of the REST API, or null for Twitter's</param>
        /// <param name="searchUrl">Base URL of the search API, or null for Twitter's</param>
        public TwitterContext(ITwitterExecute executor, string baseUrl, string searchUrl)
        {
            TwitterExecutor = executor;
            BaseUrl = string.IsNullOrEmpty(baseUrl) ? "http://api.twitter.com/1/" : baseUrl;
            SearchUrl = string.IsNullOrEmpty(searchUrl) ? "http://search.twitter.com/" : searchUrl;
            StreamingUrl = "http://stream.twitter.com/1/";
            UserStreamUrl = "https://userstream.twitter.com/2/";
            SiteStreamUrl = "https://sitestream.twitter.com/2b/";
        }

        /// <summary>
        /// Sends the requests and reads the answers
        /// </summary>
        public ITwitterExecute TwitterExecutor { get; set; }

        /// <summary>
        /// Base URL of the REST API, always ending in a slash
        /// </summary>
        public string BaseUrl
        {
            get
            {
                return baseUrl;
            }
            set
            {
                baseUrl = value == null || value.EndsWith("/") ? value : value + "/";
            }
        }

        /// <summary>
        /// Base URL of the search API
        /// </summary>
        public string SearchUrl { get; set; }

        /// <summary>
        /// Base URL of the streaming API
        /// </summary>
        public string StreamingUrl { get; set; }

        /// <summary>
        /// Base URL of user streams
        /// </summary>
        public string UserStreamUrl { get; set; }

        /// <summary>
        /// Base URL of site streams
        /// </summary>
        public string SiteStreamUrl { get; set; }

        /// <summary>
        /// Screen name of the signed-in user
        /// </summary>
        public string UserName
        {
            get { return AuthorizedClient == null ? null : AuthorizedClient.ScreenName; }
        }

        /// <summary>
        /// User name for streams
        /// </summary>
        public string StreamingUserName
        {
            get { return TwitterExecutor.StreamingUserName; }
            set { TwitterExecutor.StreamingUserName = value; }
        }

        /// <summary>
        /// Password for streams
        /// </summary>
        public string StreamingPassword
        {
            get { return TwitterExecutor.StreamingPassword; }
            set { TwitterExecutor.StreamingPassword = value; }
        }

        /// <summary>
        /// Where the request processor type and URL of each query are written, when set
        /// </summary>
        public TextWriter Log { get; set; }

        /// <summary>
        /// Reports the progress of an upload
        /// </summary>
        public event EventHandler<TwitterProgressEventArgs> UploadProgressChanged
        {
            add { TwitterExecutor.UploadProgressChanged += value; }
            remove { TwitterExecutor.UploadProgressChanged -= value; }
        }

        /// <summary>
        /// User agent sent with each request
        /// </summary>
        public string UserAgent
        {
            get { return TwitterExecutor.UserAgent; }
            set { TwitterExecutor.UserAgent = value; }
        }

        /// <summary>
        /// Read and write timeout, in milliseconds
        /// </summary>
        public int ReadWriteTimeout
        {
            get { return TwitterExecutor.ReadWriteTimeout; }
            set { TwitterExecutor.ReadWriteTimeout = value; }
        }

        /// <summary>
        /// Request timeout, in milliseconds
        /// </summary>
        public int Timeout
        {
            get { return TwitterExecutor.Timeout; }
            set { TwitterExecutor.Timeout = value; }
        }

        /// <summary>
        /// Signs the requests
        /// </summary>
        public ITwitterAuthorizer AuthorizedClient
        {
            get { return TwitterExecutor.AuthorizedClient; }
            set { TwitterExecutor.AuthorizedClient = value; }
        }

        /// <summary>
        /// URL of the last request
        /// </summary>
        public string LastUrl
        {
            get { return TwitterExecutor.LastUrl; }
        }

        /// <summary>
        /// Headers of the last response
        /// </summary>
        public Dictionary<string, string> ResponseHeaders
        {
            get { return TwitterExecutor.ResponseHeaders; }
        }

        /// <summary>
        /// Hourly request limit
        /// </summary>
        public int RateLimitCurrent
        {
            get { return GetResponseHeaderAsInt(XRateLimitLimitKey); }
        }

        /// <summary>
        /// Requests left this hour
        /// </summary>
        public int RateLimitRemaining
        {
            get { return GetResponseHeaderAsInt(XRateLimitRemainingKey); }
        }

        /// <summary>
        /// When the limit resets, in seconds since the epoch
        /// </summary>
        public int RateLimitReset
        {
            get { return GetResponseHeaderAsInt(XRateLimitResetKey); }
        }

        /// <summary>
        /// Seconds to wait before searching again
        /// </summary>
        public int RetryAfter
        {
            get { return GetResponseHeaderAsInt(RetryAfterKey); }
        }

        /// <summary>
        /// Limit of a feature
        /// </summary>
        public int FeatureRateLimitCurrent
        {
            get { return GetResponseHeaderAsInt(XFeatureRateLimitLimitKey); }
        }

        /// <summary>
        /// Requests left of a feature
        /// </summary>
        public int FeatureRateLimitRemaining
        {
            get { return GetResponseHeaderAsInt(XFeatureRateLimitRemainingKey); }
        }

        /// <summary>
        /// When a feature's limit resets
        /// </summary>
        public int FeatureRateLimitReset
        {
            get { return GetResponseHeaderAsInt(XFeatureRateLimitResetKey); }
        }

        /// <summary>
        /// Reads a header of the last response as a number
        /// </summary>
        /// <param name="responseHeader">Name of the header</param>
        /// <returns>Its value, or -1 when it is absent or no number</returns>
        public int GetResponseHeaderAsInt(string responseHeader)
        {
            int headerValue;
            string value;

            if (ResponseHeaders != null &&
                ResponseHeaders.TryGetValue(responseHeader, out value) &&
                int.TryParse(value, out headerValue))
            {
                return headerValue;
            }

            return -1;
        }

        /// <summary>
        /// Account queries
        /// </summary>
        public TwitterQueryable<Account> Account
        {
            get { return new TwitterQueryable<Account>(this); }
        }

        /// <summary>
        /// Block queries
        /// </summary>
        public TwitterQueryable<Blocks> Blocks
        {
            get { return new TwitterQueryable<Blocks>(this); }
        }

        /// <summary>
        /// Direct message queries
        /// </summary>
        public TwitterQueryable<DirectMessage> DirectMessage
        {
            get { return new TwitterQueryable<DirectMessage>(this); }
        }

        /// <summary>
        /// Favorite queries
        /// </summary>
        public TwitterQueryable<Favorites> Favorites
        {
            get { return new TwitterQueryable<Favorites>(this); }
        }

        /// <summary>
        /// Friendship queries
        /// </summary>
        public TwitterQueryable<Friendship> Friendship
        {
            get { return new TwitterQueryable<Friendship>(this); }
        }

        /// <summary>
        /// Geo queries
        /// </summary>
        public TwitterQueryable<Geo> Geo
        {
            get { return new TwitterQueryable<Geo>(this); }
        }

        /// <summary>
        /// Legal text queries
        /// </summary>
        public TwitterQueryable<Legal> Legal
        {
            get { return new TwitterQueryable<Legal>(this); }
        }

        /// <summary>
        /// List queries
        /// </summary>
        public TwitterQueryable<List> List
        {
            get { return new TwitterQueryable<List>(this); }
        }

        /// <summary>
        /// Queries of any URL, answered as raw text
        /// </summary>
        public TwitterQueryable<Raw> RawQuery
        {
            get { return new TwitterQueryable<Raw>(this); }
        }

        /// <summary>
        /// Saved search queries
        /// </summary>
        public TwitterQueryable<SavedSearch> SavedSearch
        {
            get { return new TwitterQueryable<SavedSearch>(this); }
        }

        /// <summary>
        /// Social graph queries
        /// </summary>
        public TwitterQueryable<SocialGraph> SocialGraph
        {
            get { return new TwitterQueryable<SocialGraph>(this); }
        }

        /// <summary>
        /// Search queries
        /// </summary>
        public TwitterQueryable<Search> Search
        {
            get { return new TwitterQueryable<Search>(this); }
        }

        /// <summary>
        /// Status queries
        /// </summary>
        public TwitterQueryable<Status> Status
        {
            get { return new TwitterQueryable<Status>(this); }
        }

        /// <summary>
        /// Streams
        /// </summary>
        public TwitterQueryable<Streaming> Streaming
        {
            get { return new TwitterQueryable<Streaming>(this); }
        }

        /// <summary>
        /// Trend queries
        /// </summary>
        public TwitterQueryable<Trend> Trends
        {
            get { return new TwitterQueryable<Trend>(this); }
        }

        /// <summary>
        /// User queries
        /// </summary>
        public TwitterQueryable<User> User
        {
            get { return new TwitterQueryable<User>(this); }
        }

        /// <summary>
        /// User and site streams
        /// </summary>
        public TwitterQueryable<UserStream> UserStream
        {
            get { return new TwitterQueryable<UserStream>(this); }
        }

        /// <summary>
        /// Runs a query: builds its URL, gets the answer and applies the rest of the query to the records
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="expression">The query's expression</param>
        /// <param name="isEnumerable">True for a sequence, false for a single value</param>
        /// <returns>The query's result</returns>
        internal object Execute<T>(Expression expression, bool isEnumerable)
        {
            Type recordType = new MethodCallExpressionTypeFinder().GetGenericType(expression);

            if (recordType != typeof(T))
            {
                // a projection: the query runs on the records of its source
                try
                {
                    return typeof(TwitterContext)
                        .GetMethod("Execute", BindingFlags.NonPublic | BindingFlags.Instance)
                        .MakeGenericMethod(recordType)
                        .Invoke(this, new object[] { expression, isEnumerable });
                }
                catch (TargetInvocationException tie)
                {
                    ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                    throw;
                }
            }

            // taken now, so that a query refused before it is sent leaves no callback for the next
            Delegate callback = TwitterExecutor.AsyncCallback;
            TwitterExecutor.AsyncCallback = null;
            IRequestProcessor<T> reqProc = CreateRequestProcessor<T>(expression);
            Dictionary<string, string> parameters = GetRequestParameters(expression, reqProc);
            string url = reqProc.BuildURL(parameters);

            if (Log != null)
            {
                Log.WriteLine(url);
            }

            if (reqProc is StreamingRequestProcessor<T> || reqProc is UserStreamRequestProcessor<T>)
            {
                return RunOnRecords(expression, reqProc.ProcessResults(TwitterExecutor.QueryTwitterStream(url)), isEnumerable);
            }

            if (callback != null)
            {
                // the executor hands the records to this, which runs the rest of the query on them
                // (a single value's source, for the callback takes records)
                Expression source = isEnumerable ? expression : ((MethodCallExpression)expression).Arguments[0];
                TwitterExecutor.AsyncCallback = new Action<IEnumerable<T>>(
                    records => callback.DynamicInvoke(RunOnRecords(source, records, true)));
            }

            string results = TwitterExecutor.QueryTwitter(url, reqProc);

            if (callback != null && !isEnumerable)
            {
                return expression.Type.IsValueType ? Activator.CreateInstance(expression.Type) : null;
            }

            return RunOnRecords(expression, callback == null ? reqProc.ProcessResults(results) : new List<T>(), isEnumerable);
        }

        /// <summary>
        /// Runs the query's expression in memory with the records in place of its source
        /// </summary>
        private static object RunOnRecords<T>(Expression expression, IEnumerable<T> records, bool isEnumerable)
        {
            IQueryable<T> queryableItems = records.AsQueryable();
            Expression newExpressionTree = new ExpressionTreeModifier<T>(queryableItems).CopyAndModify(expression);

            if (isEnumerable)
            {
                return queryableItems.Provider.CreateQuery(newExpressionTree);
            }

            return queryableItems.Provider.Execute(newExpressionTree);
        }

        /// <summary>
        /// Reads the parameters of the query's first where clause, with the values it captured
        /// (local variables and the like) evaluated; none when it has no where clause
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="expression">The query's expression</param>
        /// <param name="reqProc">Processor that knows the parameters</param>
        /// <returns>The parameters</returns>
        internal static Dictionary<string, string> GetRequestParameters<T>(Expression expression, IRequestProcessor<T> reqProc)
        {
            MethodCallExpression whereExpression = new FirstWhereClauseFinder().GetFirstWhere(expression);

            if (whereExpression == null)
            {
                return new Dictionary<string, string>();
            }

            var lambdaExpression = (LambdaExpression)((UnaryExpression)whereExpression.Arguments[1]).Operand;
            lambdaExpression = (LambdaExpression)Evaluator.PartialEval(lambdaExpression);

            return reqProc.GetParameters(lambdaExpression);
        }

        /// <summary>
        /// Makes the request processor of the query's record type
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="expression">The query's expression</param>
        /// <returns>The processor</returns>
        internal IRequestProcessor<T> CreateRequestProcessor<T>(Expression expression)
        {
            string requestType = new MethodCallExpressionTypeFinder().GetGenericType(expression).Name;

            IRequestProcessor<T> req;

            switch (requestType)
            {
                case "Account":
                    req = new AccountRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Blocks":
                    req = new BlocksRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "DirectMessage":
                    req = new DirectMessageRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Favorites":
                    req = new FavoritesRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Friendship":
                    req = new FriendshipRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Geo":
                    req = new GeoRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Legal":
                    req = new LegalRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "List":
                    req = new ListRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Raw":
                    req = new RawRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "SavedSearch":
                    req = new SavedSearchRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Search":
                    req = new SearchRequestProcessor<T>() { BaseUrl = SearchUrl };
                    break;
                case "SocialGraph":
                    req = new SocialGraphRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Status":
                    req = new StatusRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "Streaming":
                    req = new StreamingRequestProcessor<T>() { BaseUrl = StreamingUrl, TwitterExecutor = TwitterExecutor };
                    break;
                case "Trend":
                    req = new TrendRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "User":
                    req = new UserRequestProcessor<T>() { BaseUrl = BaseUrl };
                    break;
                case "UserStream":
                    req = new UserStreamRequestProcessor<T>() { UserStreamUrl = UserStreamUrl, SiteStreamUrl = SiteStreamUrl, TwitterExecutor = TwitterExecutor };
                    break;
                default:
                    throw new ArgumentException("Type, " + requestType + " isn't a supported LINQ to Twitter entity.", "requestType");
            }

            if (Log != null)
            {
                Log.WriteLine("Type: " + req.GetType());
            }

            return req;
        }

        /// <summary>
        /// Posts a command and reads its record from the answer; with a callback, the command is
        /// sent in the background and the callback receives the record
        /// </summary>
        /// <typeparam name="T">Type of the record</typeparam>
        /// <param name="url">URL of the command</param>
        /// <param name="parameters">Its parameters</param>
        /// <param name="reqProc">Reads the record from the answer</param>
        /// <param name="callback">Receives the result of an asynchronous call, or null</param>
        /// <returns>The record of the answer; the default when the command is sent in the background</returns>
        private T ExecuteCommand<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc, Action<TwitterAsyncResponse<T>> callback)
        {
            TwitterExecutor.AsyncCallback = callback;
            string resultsXml = TwitterExecutor.ExecuteTwitter(url, parameters, reqProc);
            return reqProc.ProcessResults(resultsXml).FirstOrDefault();
        }

        /// <summary>
        /// Refuses an empty argument of a command
        /// </summary>
        /// <param name="value">The argument</param>
        /// <param name="name">Its name</param>
        private static void RequireArgument(string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException(name + " is a required parameter.", name);
            }
        }

        /// <summary>
        /// Adds a parameter when its value is given
        /// </summary>
        /// <param name="parameters">The command's parameters</param>
        /// <param name="key">Name of the parameter</param>
        /// <param name="value">Its value, or null</param>
        private static void AddIfGiven(Dictionary<string, string> parameters, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                parameters.Add(key, value);
            }
        }

        /// <summary>
        /// Releases the context
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes an open stream when disposing
        /// </summary>
        /// <param name="disposing">True when called from Dispose()</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && TwitterExecutor != null)
            {
                TwitterExecutor.CloseStream = true;
            }
        }
    }
}
