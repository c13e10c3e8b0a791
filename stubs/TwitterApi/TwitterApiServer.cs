/*
 * Stand-in for the Twitter web service (REST API v1 in XML, the search API in Atom, the streaming
 * API and the OAuth 1.0a sign-in endpoints), which cannot be reached here. A small HTTP server on
 * 127.0.0.1 that answers the URLs the library builds from an in-memory store (Store); what a
 * command puts in the store comes back in the queries. Routes are the methods marked [Route],
 * one file of them for each area of the API.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace TwitterApi
{
    /// <summary>
    /// The stand-in server
    /// </summary>
    public partial class TwitterApiServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<RouteEntry> routes = new List<RouteEntry>();

        /// <summary>
        /// Serves on 127.0.0.1 at the given port; 0 picks a free one
        /// </summary>
        /// <param name="port">Port to listen on</param>
        public TwitterApiServer(int port)
        {
            Port = port == 0 ? FreePort() : port;
            Store = new Store();
            listener.Prefixes.Add(BaseAddress);

            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                foreach (RouteAttribute route in method.GetCustomAttributes(typeof(RouteAttribute), false))
                {
                    routes.Add(new RouteEntry(route.Method, route.Template, method));
                }
            }
        }

        /// <summary>
        /// The port served
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// Address of the server, ending in a slash
        /// </summary>
        public string BaseAddress
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>
        /// Everything the service holds
        /// </summary>
        public Store Store { get; private set; }

        /// <summary>
        /// Runs as a program: TwitterApi [port]
        /// </summary>
        public static void Main(string[] args)
        {
            using (var server = new TwitterApiServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                server.Start();
                Console.WriteLine("Twitter stand-in listening on " + server.BaseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// Starts answering requests in the background
        /// </summary>
        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops the server
        /// </summary>
        public void Dispose()
        {
            Store.Close();
            listener.Close();
        }

        /// <summary>
        /// The user a command names (id, user_id or screen_name); refuses a command that names none
        /// </summary>
        private User RequireNamedUser(ApiRequest request)
        {
            User target = Store.FindUser(request);

            if (target == null)
            {
                throw new ApiException(HttpStatusCode.Forbidden, "You must specify a user by id, user_id or screen_name.");
            }

            return target;
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;

                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(state => Serve((HttpListenerContext)state), context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                ApiRequest request = ApiRequest.Read(context.Request, Store);

                // a REST request (an .xml one) past the user's hourly limit is refused
                ApiResponse response = request.Path.EndsWith(".xml") && Store.PeekRateLimit(request.User).Remaining == 0
                    ? ApiResponse.Error(HttpStatusCode.BadRequest, request, "Rate limit exceeded. Clients may not make more than " + Store.HourlyLimit + " requests per hour.")
                    : Dispatch(request);

                if (response.Stream != null)
                {
                    response.Stream(context.Response);
                    return;
                }

                WriteResponse(context.Response, request, response);
            }
            catch (Exception)
            {
                // the client went away
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private ApiResponse Dispatch(ApiRequest request)
        {
            foreach (RouteEntry route in routes)
            {
                Dictionary<string, string> values = route.Match(request.HttpMethod, request.Path);

                if (values == null)
                {
                    continue;
                }

                foreach (var pair in values)
                {
                    request.Params[pair.Key] = pair.Value;
                }

                try
                {
                    return (ApiResponse)route.Handler.Invoke(this, new object[] { request });
                }
                catch (TargetInvocationException ex)
                {
                    var apiError = ex.InnerException as ApiException;

                    return apiError == null
                        ? ApiResponse.Error(HttpStatusCode.InternalServerError, request, ex.InnerException.Message)
                        : ApiResponse.Error(apiError.Status, request, apiError.Message);
                }
            }

            return ApiResponse.Error(HttpStatusCode.NotFound, request, "Not found");
        }

        private void WriteResponse(HttpListenerResponse http, ApiRequest request, ApiResponse response)
        {
            RateLimit limit = Store.CountRequest(request.User);
            http.StatusCode = (int)response.Status;
            http.ContentType = response.ContentType;
            http.Headers["X-RateLimit-Limit"] = limit.Limit.ToString();
            http.Headers["X-RateLimit-Remaining"] = limit.Remaining.ToString();
            http.Headers["X-RateLimit-Reset"] = limit.Reset.ToString();

            foreach (var header in response.Headers)
            {
                http.Headers[header.Key] = header.Value;
            }

            byte[] body = Encoding.UTF8.GetBytes(response.Body ?? string.Empty);
            http.ContentLength64 = body.Length;
            http.OutputStream.Write(body, 0, body.Length);
        }

        private class RouteEntry
        {
            private readonly string method;
            private readonly Regex pattern;

            public RouteEntry(string method, string template, MethodInfo handler)
            {
                this.method = method;
                Handler = handler;
                pattern = new Regex("^/" + Regex.Replace(Regex.Escape(template), @"\\\{(\w+)}", "(?<$1>[^/]+?)") + "$", RegexOptions.IgnoreCase);
            }

            public MethodInfo Handler { get; private set; }

            public Dictionary<string, string> Match(string httpMethod, string path)
            {
                if (method != "*" && !method.Equals(httpMethod, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }

                Match match = pattern.Match(path);

                if (!match.Success)
                {
                    return null;
                }

                return pattern.GetGroupNames()
                    .Where(name => !char.IsDigit(name[0]))
                    .ToDictionary(name => name, name => HttpUtility.UrlDecode(match.Groups[name].Value));
            }
        }
    }

    /// <summary>
    /// Marks a handler of the stand-in: an HTTP method (or *) and a path template whose {names}
    /// become request parameters, such as "1/statuses/show/{id}.xml"
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        /// <summary>
        /// Marks a handler
        /// </summary>
        public RouteAttribute(string method, string template)
        {
            Method = method;
            Template = template;
        }

        /// <summary>
        /// HTTP method, or * for any
        /// </summary>
        public string Method { get; private set; }

        /// <summary>
        /// Path template, without the leading slash
        /// </summary>
        public string Template { get; private set; }
    }

    /// <summary>
    /// Refuses a request with an HTTP status and the service's error message
    /// </summary>
    public class ApiException : Exception
    {
        /// <summary>
        /// Refuses a request
        /// </summary>
        public ApiException(HttpStatusCode status, string message)
            : base(message)
        {
            Status = status;
        }

        /// <summary>
        /// The HTTP status
        /// </summary>
        public HttpStatusCode Status { get; private set; }
    }

    /// <summary>
    /// A request as the handlers see it
    /// </summary>
    public class ApiRequest
    {
        /// <summary>
        /// GET, POST, ...
        /// </summary>
        public string HttpMethod { get; set; }

        /// <summary>
        /// Path, starting with a slash
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Query, form and path parameters, OAuth's left out
        /// </summary>
        public Dictionary<string, string> Params { get; set; }

        /// <summary>
        /// Parameters of the Authorization header (oauth_token and the rest)
        /// </summary>
        public Dictionary<string, string> OAuth { get; set; }

        /// <summary>
        /// The signed-in user, or null for an anonymous request
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// The raw body
        /// </summary>
        public byte[] Body { get; set; }

        /// <summary>
        /// Content type of the body
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// A parameter, or null
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return Params.TryGetValue(name, out value) ? value : null;
            }
        }

        /// <summary>
        /// The signed-in user; refuses an anonymous request
        /// </summary>
        public User RequireUser()
        {
            if (User == null)
            {
                throw new ApiException(HttpStatusCode.Unauthorized, "Could not authenticate you.");
            }

            return User;
        }

        /// <summary>
        /// A parameter as a number, or the default when it is absent
        /// </summary>
        public ulong GetULong(string name, ulong defaultValue)
        {
            ulong value;
            return ulong.TryParse(this[name], out value) ? value : defaultValue;
        }

        /// <summary>
        /// A parameter that names a day (YYYY-MM-DD) as its start in UTC, or the default when it is
        /// absent; refuses any other value
        /// </summary>
        public DateTime GetDay(string name, DateTime defaultValue)
        {
            DateTime date;

            if (this[name] == null)
            {
                return defaultValue;
            }

            if (!DateTime.TryParseExact(this[name], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Invalid " + name + ", expected YYYY-MM-DD.");
            }

            return date;
        }

        internal static ApiRequest Read(HttpListenerRequest http, Store store)
        {
            var request = new ApiRequest
            {
                HttpMethod = http.HttpMethod,
                Path = http.Url.AbsolutePath,
                ContentType = http.ContentType,
                Params = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
                OAuth = new Dictionary<string, string>()
            };

            using (var body = new MemoryStream())
            {
                http.InputStream.CopyTo(body);
                request.Body = body.ToArray();
            }

            Add(request, HttpUtility.ParseQueryString(http.Url.Query));

            if (http.ContentType != null && http.ContentType.StartsWith("application/x-www-form-urlencoded"))
            {
                Add(request, HttpUtility.ParseQueryString(Encoding.UTF8.GetString(request.Body)));
            }

            string auth = http.Headers["Authorization"];

            if (auth != null && auth.StartsWith("OAuth "))
            {
                foreach (Match pair in Regex.Matches(auth.Substring(6), "(\\w+)=\"([^\"]*)\""))
                {
                    request.OAuth[pair.Groups[1].Value] = Uri.UnescapeDataString(pair.Groups[2].Value);
                }
            }

            foreach (var pair in request.Params.Where(p => p.Key.StartsWith("oauth_")).ToList())
            {
                request.OAuth[pair.Key] = pair.Value;
                request.Params.Remove(pair.Key);
            }

            string token;

            if (request.OAuth.TryGetValue("oauth_token", out token))
            {
                request.User = store.UserOfAccessToken(token);
            }
            else if (auth != null && auth.StartsWith("Basic "))
            {
                // basic auth (streams): any password is accepted
                request.User = store.UserNamed(Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':')[0]);
            }

            return request;
        }

        private static void Add(ApiRequest request, NameValueCollection values)
        {
            foreach (string key in values.AllKeys.Where(k => k != null))
            {
                request.Params[key] = values[key];
            }
        }
    }

    /// <summary>
    /// What a handler answers
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// An empty 200 answer
        /// </summary>
        public ApiResponse()
        {
            Status = HttpStatusCode.OK;
            ContentType = "application/xml; charset=utf-8";
            Headers = new Dictionary<string, string>();
        }

        /// <summary>
        /// HTTP status
        /// </summary>
        public HttpStatusCode Status { get; set; }

        /// <summary>
        /// Content type
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Body text
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Headers beside the rate-limit ones
        /// </summary>
        public Dictionary<string, string> Headers { get; private set; }

        /// <summary>
        /// Set for an answer that streams: writes to the open response until it ends
        /// </summary>
        public Action<HttpListenerResponse> Stream { get; set; }

        /// <summary>
        /// An XML answer
        /// </summary>
        public static ApiResponse Xml(XElement element)
        {
            return new ApiResponse { Body = new XDeclaration("1.0", "UTF-8", null) + Environment.NewLine + element };
        }

        /// <summary>
        /// A plain text answer
        /// </summary>
        public static ApiResponse Text(string text, string contentType)
        {
            return new ApiResponse { Body = text, ContentType = contentType };
        }

        /// <summary>
        /// The service's error answer: a hash with the request and the message
        /// </summary>
        public static ApiResponse Error(HttpStatusCode status, ApiRequest request, string message)
        {
            ApiResponse response = Xml(
                new XElement("hash",
                    new XElement("request", request.Path),
                    new XElement("error", message)));
            response.Status = status;
            return response;
        }
    }
}
