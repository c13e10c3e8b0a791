using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs requests with OAuth 1.0a; the base of the sign-in flows
    /// </summary>
    public class OAuthAuthorizer : ITwitterAuthorizer
    {
        /// <summary>
        /// Backs Credentials
        /// </summary>
        protected IOAuthCredentials m_credentials;

        /// <summary>
        /// An authorizer with Twitter's OAuth URLs
        /// </summary>
        public OAuthAuthorizer()
        {
            OAuthRequestTokenUrl = "https://api.twitter.com/oauth/request_token";
            OAuthAuthorizeUrl = "https://api.twitter.com/oauth/authorize";
            OAuthAccessTokenUrl = "https://api.twitter.com/oauth/access_token";
            OAuthTwitter = new OAuthTwitter();
            OAuthHelper = new OAuthHelper();
        }

        /// <summary>
        /// The consumer's keys and, once signed in, the user's tokens
        /// </summary>
        public IOAuthCredentials Credentials
        {
            get { return m_credentials; }
            set { m_credentials = value; }
        }

        /// <summary>
        /// True once the credentials hold the user's token and its secret
        /// </summary>
        public bool IsAuthorized
        {
            get
            {
                return m_credentials != null
                    && !string.IsNullOrEmpty(m_credentials.OAuthToken)
                    && !string.IsNullOrEmpty(m_credentials.AccessToken);
            }
        }

        /// <summary>
        /// ID of the signed-in user
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Screen name of the signed-in user
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// URL of the request token endpoint
        /// </summary>
        public string OAuthRequestTokenUrl { get; set; }

        /// <summary>
        /// URL of the page where the user lets the application in
        /// </summary>
        public string OAuthAuthorizeUrl { get; set; }

        /// <summary>
        /// URL of the access token endpoint
        /// </summary>
        public string OAuthAccessTokenUrl { get; set; }

        /// <summary>
        /// Signs the requests and makes those of the sign-in flows
        /// </summary>
        public IOAuthTwitter OAuthTwitter { get; set; }

        /// <summary>
        /// Sends the posts
        /// </summary>
        public IOAuthHelper OAuthHelper { get; set; }

        /// <summary>
        /// Proxy for every request, or null
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Read and write timeout of each request; zero keeps the default
        /// </summary>
        public TimeSpan ReadWriteTimeout { get; set; }

        /// <summary>
        /// Timeout of each request; zero keeps the default
        /// </summary>
        public TimeSpan Timeout { get; set; }

        /// <summary>
        /// User agent sent with each request
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Asks for gzip or deflate answers and unpacks them
        /// </summary>
        public bool UseCompression { get; set; }

        /// <summary>
        /// Signs the user in; this authorizer takes the user's tokens as they are in Credentials,
        /// so there is nothing more to do
        /// </summary>
        public virtual void Authorize()
        {
        }

        /// <summary>
        /// A signed GET request, ready to send
        /// </summary>
        /// <param name="url">URL with its query</param>
        /// <returns>The request</returns>
        public virtual WebRequest Get(string url)
        {
            LoadOAuthTwitter();

            string outUrl;
            string queryString;
            OAuthTwitter.GetOAuthQueryString(HttpMethod.GET, url, null, out outUrl, out queryString);

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Headers[HttpRequestHeader.Authorization] = PrepareAuthHeader(queryString);
            InitializeRequest(request);
            return request;
        }

        /// <summary>
        /// A signed POST request whose body the caller writes (and which is not signed)
        /// </summary>
        /// <param name="url">URL with its query</param>
        /// <returns>The request</returns>
        public virtual HttpWebRequest Post(string url)
        {
            LoadOAuthTwitter();

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Headers[HttpRequestHeader.Authorization] = PrepareAuthHeader(OAuthTwitter.GetOAuthQueryStringForPost(url));
            InitializeRequest(request);
            return request;
        }

        /// <summary>
        /// Posts the arguments as a form, signed, and returns the response
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="args">Form arguments; those without a value are left out</param>
        /// <returns>The response</returns>
        public virtual HttpWebResponse Post(string url, Dictionary<string, string> args)
        {
            LoadOAuthTwitter();

            string postData = EncodeForm(args);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Headers[HttpRequestHeader.Authorization] = PrepareAuthHeader(OAuthTwitter.GetOAuthQueryStringForPost(Utilities.AppendQuery(url, postData)));
            InitializeRequest(request);
            return Send(request, postData);
        }

        /// <summary>
        /// A POST of the arguments, made by Post(url) (signed, or not by an anonymous authorizer),
        /// to be sent asynchronously: the arguments go in the URL's query and the body is empty,
        /// so the caller only calls BeginGetResponse
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="args">Arguments; those without a value are left out</param>
        /// <returns>The request</returns>
        public virtual HttpWebRequest PostAsync(string url, Dictionary<string, string> args)
        {
            HttpWebRequest request = Post(Utilities.AppendQuery(url, EncodeForm(args)));
            request.ContentLength = 0;
            return request;
        }

        /// <summary>
        /// Turns signed parameters into an Authorization header
        /// </summary>
        /// <param name="authHeader">Signed parameters, as IOAuthTwitter.GetOAuthQueryString gives them</param>
        /// <returns>The header: OAuth and the oauth_ parameters, quoted</returns>
        public string PrepareAuthHeader(string authHeader)
        {
            return LinqToTwitter.OAuthTwitter.BuildAuthHeader(authHeader);
        }

        /// <summary>
        /// Applies the timeouts, user agent, compression and proxy to a request
        /// </summary>
        /// <param name="webRequest">The request</param>
        public void InitializeRequest(WebRequest webRequest)
        {
            if (Timeout > TimeSpan.Zero)
            {
                webRequest.Timeout = (int)Timeout.TotalMilliseconds;
            }

            if (!string.IsNullOrEmpty(ProxyUrl))
            {
                webRequest.Proxy = new WebProxy(ProxyUrl);
            }

            var httpRequest = webRequest as HttpWebRequest;

            if (httpRequest == null)
            {
                return;
            }

            httpRequest.ServicePoint.Expect100Continue = false;

            if (ReadWriteTimeout > TimeSpan.Zero)
            {
                httpRequest.ReadWriteTimeout = (int)ReadWriteTimeout.TotalMilliseconds;
            }

            if (!string.IsNullOrEmpty(UserAgent))
            {
                httpRequest.UserAgent = UserAgent;
            }

            if (UseCompression)
            {
                httpRequest.Headers[HttpRequestHeader.AcceptEncoding] = "deflate, gzip";
                httpRequest.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            }
        }

        /// <summary>
        /// Readies OAuthTwitter for a request: the keys and tokens of Credentials, the user agent
        /// and the proxy
        /// </summary>
        protected void LoadOAuthTwitter()
        {
            OAuthTwitter.OAuthConsumerKey = m_credentials.ConsumerKey;
            OAuthTwitter.OAuthConsumerSecret = m_credentials.ConsumerSecret;
            OAuthTwitter.OAuthToken = m_credentials.OAuthToken;
            OAuthTwitter.OAuthTokenSecret = m_credentials.AccessToken;
            OAuthTwitter.OAuthVerifier = null;
            OAuthTwitter.OAuthUserAgent = UserAgent;
            OAuthTwitter.ProxyUrl = ProxyUrl;
        }

        /// <summary>
        /// Keeps the access token OAuthTwitter received and the user it belongs to
        /// </summary>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        protected void StoreAccessToken(string screenName, string userID)
        {
            m_credentials.OAuthToken = OAuthTwitter.OAuthToken;
            m_credentials.AccessToken = OAuthTwitter.OAuthTokenSecret;
            ScreenName = screenName;
            UserId = userID;
        }

        /// <summary>
        /// Calls back with the answer of an asynchronous access token request, after keeping
        /// the access token when it succeeded
        /// </summary>
        protected Action<TwitterAsyncResponse<UserIdentifier>> StoreAccessTokenThen(Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            return response =>
            {
                if (response.Status == TwitterErrorStatus.Success)
                {
                    StoreAccessToken(response.State.ScreenName, response.State.UserID);
                }

                if (authorizationCompleteCallback != null)
                {
                    authorizationCompleteCallback(response);
                }
            };
        }

        /// <summary>
        /// Form-encodes arguments; those without a value are left out
        /// </summary>
        protected string EncodeForm(Dictionary<string, string> args)
        {
            return string.Join("&",
                (args ?? new Dictionary<string, string>())
                    .Where(arg => arg.Value != null)
                    .Select(arg => OAuthTwitter.TwitterParameterUrlEncode(arg.Key) + "=" + OAuthTwitter.TwitterParameterUrlEncode(arg.Value)));
        }

        /// <summary>
        /// Writes the form data and returns the response
        /// </summary>
        protected HttpWebResponse Send(HttpWebRequest request, string postData)
        {
            byte[] body = Encoding.UTF8.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = body.Length;

            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            return OAuthHelper.GetResponse(request);
        }
    }
}
