using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs requests with OAuth 1.0a and makes the requests of the sign-in flows: request token,
    /// authorize link and access token
    /// </summary>
    public class OAuthTwitter : OAuthBase, IOAuthTwitter
    {
        /// <summary>
        /// Consumer key
        /// </summary>
        public string OAuthConsumerKey { get; set; }

        /// <summary>
        /// Consumer secret
        /// </summary>
        public string OAuthConsumerSecret { get; set; }

        /// <summary>
        /// Request token during sign-in, then the user's access token
        /// </summary>
        public string OAuthToken { get; set; }

        /// <summary>
        /// Secret of OAuthToken
        /// </summary>
        public string OAuthTokenSecret { get; set; }

        /// <summary>
        /// Verifier (PIN) from the authorize page
        /// </summary>
        public string OAuthVerifier { get; set; }

        /// <summary>
        /// User agent of the sign-in requests
        /// </summary>
        public string OAuthUserAgent { get; set; }

        /// <summary>
        /// Proxy for the sign-in requests, or null
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Gets a request token and builds the link to the authorize page
        /// </summary>
        /// <param name="requestToken">URL of the request token endpoint</param>
        /// <param name="authorizeUrl">URL of the authorize page</param>
        /// <param name="callback">Where the authorize page sends the user back, or "oob" for a PIN</param>
        /// <param name="forceLogin">Makes the user sign in again on the authorize page</param>
        /// <returns>Link to the authorize page</returns>
        public string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin)
        {
            ClearToken();
            string response = OAuthWebRequest(HttpMethod.GET, requestToken, null, callback);
            return PrepareAuthorizeUrl(authorizeUrl, forceLogin, response);
        }

        /// <summary>
        /// Keeps the request token of the request token answer and builds the authorize link from it
        /// </summary>
        /// <param name="authorizeUrl">URL of the authorize page</param>
        /// <param name="forceLogin">Adds force_login=true</param>
        /// <param name="response">Request token answer (oauth_token=...&amp;oauth_token_secret=...)</param>
        /// <returns>Link to the authorize page</returns>
        public string PrepareAuthorizeUrl(string authorizeUrl, bool forceLogin, string response)
        {
            OAuthToken = GetUrlParamValue(response, OAuthTokenKey);
            OAuthTokenSecret = GetUrlParamValue(response, OAuthTokenSecretKey);

            string link = Utilities.AppendQuery(authorizeUrl, OAuthTokenKey + "=" + UrlEncode(OAuthToken));

            if (forceLogin)
            {
                link += "&force_login=true";
            }

            return link;
        }

        /// <summary>
        /// Exchanges a request token and its verifier for the user's access token
        /// </summary>
        /// <param name="authToken">Request token</param>
        /// <param name="verifier">Verifier (PIN)</param>
        /// <param name="accessTokenUrl">URL of the access token endpoint</param>
        /// <param name="callback">Callback to sign with, or null</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        public void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID)
        {
            OAuthToken = authToken;
            OAuthVerifier = verifier;
            string response = OAuthWebRequest(HttpMethod.GET, accessTokenUrl, null, callback);
            OAuthVerifier = null;

            screenName = null;
            userID = null;
            ProcessAccessTokenResponse(ref screenName, ref userID, response);
        }

        /// <summary>
        /// Posts for an access token without a request token (xAuth: postData holds
        /// x_auth_username, x_auth_password and x_auth_mode)
        /// </summary>
        /// <param name="accessTokenUrl">URL of the access token endpoint</param>
        /// <param name="postData">Form data to post</param>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        public void PostAccessToken(string accessTokenUrl, string postData, out string screenName, out string userID)
        {
            ClearToken();
            string response = OAuthWebRequest(HttpMethod.POST, accessTokenUrl, postData, null);

            screenName = null;
            userID = null;
            ProcessAccessTokenResponse(ref screenName, ref userID, response);
        }

        /// <summary>
        /// Keeps the access token and secret of an access token answer and reads the user's
        /// screen name and ID from it; a screen name or ID the answer lacks stays as it is
        /// </summary>
        /// <param name="screenName">Screen name of the user</param>
        /// <param name="userID">ID of the user</param>
        /// <param name="response">Access token answer</param>
        public void ProcessAccessTokenResponse(ref string screenName, ref string userID, string response)
        {
            if (string.IsNullOrEmpty(response))
            {
                return;
            }

            OAuthToken = GetUrlParamValue(response, OAuthTokenKey);
            OAuthTokenSecret = GetUrlParamValue(response, OAuthTokenSecretKey);
            screenName = GetUrlParamValue(response, "screen_name") ?? screenName;
            userID = GetUrlParamValue(response, "user_id") ?? userID;
        }

        /// <summary>
        /// Signs a URL with the current keys and tokens
        /// </summary>
        /// <param name="method">GET or POST</param>
        /// <param name="url">URL with the query parameters to sign</param>
        /// <param name="callback">Callback, or null</param>
        /// <param name="outUrl">The URL without its query</param>
        /// <param name="queryString">All signed parameters with oauth_signature, encoded</param>
        public void GetOAuthQueryString(HttpMethod method, string url, string callback, out string outUrl, out string queryString)
        {
            string signature = GenerateSignature(
                new Uri(url), OAuthConsumerKey, OAuthConsumerSecret, OAuthToken, OAuthTokenSecret, OAuthVerifier, callback,
                method.ToString(), GenerateTimeStamp(), GenerateNonce(), OAuthSignatureTypes.HMACSHA1, out outUrl, out queryString);

            queryString += "&" + OAuthSignatureKey + "=" + UrlEncode(signature);
        }

        /// <summary>
        /// Signs a POST to the URL; the form parameters to post go in the URL's query
        /// </summary>
        /// <param name="url">URL with the form parameters as its query</param>
        /// <returns>All signed parameters with oauth_signature, encoded</returns>
        public string GetOAuthQueryStringForPost(string url)
        {
            string outUrl;
            string queryString;
            GetOAuthQueryString(HttpMethod.POST, url, null, out outUrl, out queryString);
            return queryString;
        }

        /// <summary>
        /// Percent-encodes a parameter value as Twitter expects (RFC 3986)
        /// </summary>
        /// <param name="value">Value to encode</param>
        /// <returns>Encoded value</returns>
        public string TwitterParameterUrlEncode(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty)
                .Replace("!", "%21")
                .Replace("'", "%27")
                .Replace("(", "%28")
                .Replace(")", "%29")
                .Replace("*", "%2A");
        }

        /// <summary>
        /// Turns signed parameters into an Authorization header
        /// </summary>
        /// <param name="authHeader">Signed parameters, as GetOAuthQueryString gives them</param>
        /// <returns>The header: OAuth and the oauth_ parameters, quoted</returns>
        public string PrepareAuthHeader(string authHeader)
        {
            return BuildAuthHeader(authHeader);
        }

        /// <summary>
        /// Makes a signed request and returns the answer
        /// </summary>
        /// <param name="method">GET or POST</param>
        /// <param name="url">URL</param>
        /// <param name="postData">Form data of a POST (signed too), or null</param>
        /// <param name="callback">Callback to sign with, or null</param>
        /// <returns>The answer</returns>
        public string OAuthWebRequest(HttpMethod method, string url, string postData, string callback)
        {
            string signedUrl = method == HttpMethod.POST ? Utilities.AppendQuery(url, postData) : url;
            string outUrl;
            string queryString;
            GetOAuthQueryString(method, signedUrl, callback, out outUrl, out queryString);

            return WebRequest(method, url, PrepareAuthHeader(queryString), postData);
        }

        /// <summary>
        /// Sends a request with the given Authorization header and returns the answer
        /// </summary>
        /// <param name="method">GET or POST</param>
        /// <param name="url">URL</param>
        /// <param name="authHeader">Authorization header, or null</param>
        /// <param name="postData">Form data of a POST, or null</param>
        /// <returns>The answer</returns>
        public string WebRequest(HttpMethod method, string url, string authHeader, string postData)
        {
            HttpWebRequest request = CreateRequest(method, new Uri(url));

            if (!string.IsNullOrEmpty(authHeader))
            {
                request.Headers[HttpRequestHeader.Authorization] = authHeader;
            }

            if (method == HttpMethod.POST)
            {
                byte[] body = Encoding.UTF8.GetBytes(postData ?? string.Empty);
                request.ContentLength = body.Length;

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            return WebResponseGet(request);
        }

        /// <summary>
        /// Sends a request and reads the answer
        /// </summary>
        /// <param name="webRequest">The request</param>
        /// <returns>The answer's text</returns>
        public string WebResponseGet(HttpWebRequest webRequest)
        {
            using (WebResponse response = webRequest.GetResponse())
            {
                return ReadAll(response);
            }
        }

        /// <summary>
        /// Reads one parameter of a query string
        /// </summary>
        /// <param name="queryString">Query string, with or without its '?'</param>
        /// <param name="paramKey">Name of the parameter</param>
        /// <returns>The decoded value, or null when the parameter is not there</returns>
        public string GetUrlParamValue(string queryString, string paramKey)
        {
            foreach (string pair in (queryString ?? string.Empty).TrimStart('?').Split('&'))
            {
                int equals = pair.IndexOf('=');

                if (equals > 0 && pair.Substring(0, equals) == paramKey)
                {
                    return Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
                }
            }

            return null;
        }

        /// <summary>
        /// Removes the OAuth parameters (oauth_token, oauth_verifier, ...) from a URL
        /// </summary>
        /// <param name="fullUrl">URL, such as a callback the authorize page sent the user back to</param>
        /// <returns>The URL without them</returns>
        public string FilterRequestParameters(Uri fullUrl)
        {
            string[] kept = fullUrl.Query.TrimStart('?').Split('&')
                .Where(pair => pair.Length > 0 && !pair.StartsWith(OAuthParameterPrefix, StringComparison.Ordinal))
                .ToArray();

            string url = fullUrl.GetLeftPart(UriPartial.Path);
            return kept.Length == 0 ? url : url + "?" + string.Join("&", kept);
        }

        /// <summary>
        /// A signed GET request, not yet sent
        /// </summary>
        /// <param name="oauthUrl">URL</param>
        /// <param name="callbackUrl">Callback to sign with, or null</param>
        /// <returns>The request</returns>
        public HttpWebRequest GetHttpGetRequest(Uri oauthUrl, string callbackUrl)
        {
            HttpWebRequest request = CreateRequest(HttpMethod.GET, oauthUrl);
            request.Headers[HttpRequestHeader.Authorization] = GetOAuthHeader(HttpMethod.GET, oauthUrl, callbackUrl);
            return request;
        }

        /// <summary>
        /// A signed POST request without a body, not yet sent; its parameters are in the URL's query
        /// </summary>
        /// <param name="oauthUrl">URL</param>
        /// <returns>The request</returns>
        public HttpWebRequest GetHttpPostRequest(Uri oauthUrl)
        {
            HttpWebRequest request = CreateRequest(HttpMethod.POST, oauthUrl);
            request.Headers[HttpRequestHeader.Authorization] = GetOAuthHeader(HttpMethod.POST, oauthUrl, null);
            request.ContentLength = 0;
            return request;
        }

        /// <summary>
        /// The Authorization header of a GET request
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="callbackUrl">Callback to sign with, or null</param>
        /// <returns>The header</returns>
        public string GetOAuthHeader(Uri url, Uri callbackUrl)
        {
            return GetOAuthHeader(HttpMethod.GET, url, callbackUrl == null ? null : callbackUrl.AbsoluteUri);
        }

        /// <summary>
        /// Gets a request token in the background, then hands the authorize link to
        /// authorizationCallback and reports to authenticationCompleteCallback
        /// </summary>
        public void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback)
        {
            ClearToken();
            HttpWebRequest request = GetHttpGetRequest(oauthRequestTokenUrl, twitterCallbackUrl);

            BeginRequest<object>(request, authenticationCompleteCallback, response =>
            {
                authorizationCallback(PrepareAuthorizeUrl(oauthAuthorizeUrl.AbsoluteUri, forceLogin, response));
                return null;
            });
        }

        /// <summary>
        /// Exchanges the request token (OAuthToken) and the verifier for the access token in the
        /// background and reports the user to authenticationCompleteCallback
        /// </summary>
        public void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            OAuthVerifier = verifier;
            HttpWebRequest request = GetHttpGetRequest(oauthAccessTokenUrl, twitterCallbackUrl);
            OAuthVerifier = null;

            BeginRequest(request, authenticationCompleteCallback, ToUserIdentifier);
        }

        /// <summary>
        /// Posts for an access token (xAuth) in the background and reports the user to
        /// authenticationCompleteCallback; postData goes in the URL's query
        /// </summary>
        public void PostAccessTokenAsync(Uri accessTokenUrl, string postData, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            ClearToken();
            BeginRequest(GetHttpPostRequest(new Uri(Utilities.AppendQuery(accessTokenUrl.AbsoluteUri, postData))), authenticationCompleteCallback, ToUserIdentifier);
        }

        /// <summary>
        /// The Authorization header made of the oauth_ parameters of signed parameters
        /// </summary>
        internal static string BuildAuthHeader(string queryString)
        {
            var parameters = queryString.TrimStart('?').Split('&')
                .Where(pair => pair.StartsWith(OAuthParameterPrefix, StringComparison.Ordinal) && pair.Contains("="))
                .Select(pair => pair.Substring(0, pair.IndexOf('=')) + "=\"" + pair.Substring(pair.IndexOf('=') + 1) + "\"");

            return "OAuth " + string.Join(",", parameters);
        }

        private void ClearToken()
        {
            OAuthToken = null;
            OAuthTokenSecret = null;
            OAuthVerifier = null;
        }

        private string GetOAuthHeader(HttpMethod method, Uri url, string callback)
        {
            string outUrl;
            string queryString;
            GetOAuthQueryString(method, url.AbsoluteUri, callback, out outUrl, out queryString);
            return PrepareAuthHeader(queryString);
        }

        private HttpWebRequest CreateRequest(HttpMethod method, Uri url)
        {
            var request = (HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = method.ToString();
            request.ServicePoint.Expect100Continue = false;

            if (method == HttpMethod.POST)
            {
                request.ContentType = "application/x-www-form-urlencoded";
            }

            if (!string.IsNullOrEmpty(OAuthUserAgent))
            {
                request.UserAgent = OAuthUserAgent;
            }

            if (!string.IsNullOrEmpty(ProxyUrl))
            {
                request.Proxy = new WebProxy(ProxyUrl);
            }

            return request;
        }

        private UserIdentifier ToUserIdentifier(string response)
        {
            string screenName = null;
            string userID = null;
            ProcessAccessTokenResponse(ref screenName, ref userID, response);
            return new UserIdentifier { ID = userID, UserID = userID, ScreenName = screenName };
        }

        private static string ReadAll(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private static void BeginRequest<T>(HttpWebRequest request, Action<TwitterAsyncResponse<T>> complete, Func<string, T> readAnswer)
        {
            Action<Func<T>> finish = work =>
            {
                var result = new TwitterAsyncResponse<T>();

                try
                {
                    result.State = work();
                    result.Status = TwitterErrorStatus.Success;
                }
                catch (Exception ex)
                {
                    result.Status = ex is WebException ? TwitterErrorStatus.TwitterApiError : TwitterErrorStatus.RequestProcessingException;
                    result.Message = ex.Message;
                    result.Error = ex;
                }

                if (complete != null)
                {
                    complete(result);
                }
            };

            try
            {
                request.BeginGetResponse(
                    ar => finish(() =>
                    {
                        using (WebResponse response = request.EndGetResponse(ar))
                        {
                            return readAnswer(ReadAll(response));
                        }
                    }),
                    null);
            }
            catch (Exception ex)
            {
                finish(() => { throw ex; });
            }
        }
    }
}
