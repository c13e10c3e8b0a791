using System;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// OAuth 1.0a requests of the sign-in flows
    /// </summary>
    public interface IOAuthTwitter
    {
        /// <summary>
        /// Consumer key
        /// </summary>
        string OAuthConsumerKey { get; set; }

        /// <summary>
        /// Consumer secret
        /// </summary>
        string OAuthConsumerSecret { get; set; }

        /// <summary>
        /// User's token
        /// </summary>
        string OAuthToken { get; set; }

        /// <summary>
        /// User's token secret
        /// </summary>
        string OAuthTokenSecret { get; set; }

        /// <summary>
        /// User agent of the sign-in requests
        /// </summary>
        string OAuthUserAgent { get; set; }

        /// <summary>
        /// Verifier (PIN) from the authorize page
        /// </summary>
        string OAuthVerifier { get; set; }

        /// <summary>
        /// Proxy for the sign-in requests
        /// </summary>
        string ProxyUrl { get; set; }

        /// <summary>
        /// Gets a request token and builds the authorize link
        /// </summary>
        string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin);

        /// <summary>
        /// Exchanges the request token and verifier for an access token
        /// </summary>
        void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID);

        /// <summary>
        /// Posts for an access token (xAuth)
        /// </summary>
        void PostAccessToken(string accessTokenUrl, string postData, out string screenName, out string userID);

        /// <summary>
        /// Posts for an access token in the background
        /// </summary>
        void PostAccessTokenAsync(Uri uri, string postData, Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback);

        /// <summary>
        /// Encodes a value the way Twitter expects
        /// </summary>
        string TwitterParameterUrlEncode(string value);

        /// <summary>
        /// Signs a URL and returns it with its OAuth query string
        /// </summary>
        void GetOAuthQueryString(HttpMethod method, string url, string callback, out string outUrl, out string queryString);

        /// <summary>
        /// Signs a URL for a POST and returns the OAuth query string
        /// </summary>
        string GetOAuthQueryStringForPost(string url);

        /// <summary>
        /// Makes a signed request and returns the answer
        /// </summary>
        string OAuthWebRequest(HttpMethod method, string url, string postData, string callback);

        /// <summary>
        /// Sends a request with the given authorization header
        /// </summary>
        string WebRequest(HttpMethod method, string url, string authHeader, string postData);

        /// <summary>
        /// Reads the answer to a request
        /// </summary>
        string WebResponseGet(HttpWebRequest webRequest);

        /// <summary>
        /// Gets a request token in the background and hands on the authorize link
        /// </summary>
        void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback);

        /// <summary>
        /// Gets an access token in the background
        /// </summary>
        void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback);

        /// <summary>
        /// Builds the OAuth authorization header of a request
        /// </summary>
        string GetOAuthHeader(Uri requestUrl, Uri callbackUrl);

        /// <summary>
        /// Removes the OAuth parameters from a URL's query
        /// </summary>
        string FilterRequestParameters(Uri fullUrl);

        /// <summary>
        /// Reads one parameter of a query string
        /// </summary>
        string GetUrlParamValue(string queryString, string paramKey);
    }
}
