using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// Proxy for public members of private interface IOAuthTwitter
    [ShadowingAttribute("LinqToTwitter.IOAuthTwitter")]
    public interface IOAuthTwitter_Accessor
    {
        #region Properties

        /// Provides access to interface property OAuthConsumerKey
        [ShadowingAttribute("OAuthConsumerKey")]
        string OAuthConsumerKey
        {
            [ShadowingAttribute("get_OAuthConsumerKey@0")]
            get;
            [ShadowingAttribute("set_OAuthConsumerKey@1")]
            set;
        }

        /// Provides access to interface property OAuthConsumerSecret
        [ShadowingAttribute("OAuthConsumerSecret")]
        string OAuthConsumerSecret
        {
            [ShadowingAttribute("get_OAuthConsumerSecret@0")]
            get;
            [ShadowingAttribute("set_OAuthConsumerSecret@1")]
            set;
        }

        /// Provides access to interface property OAuthToken
        [ShadowingAttribute("OAuthToken")]
        string OAuthToken
        {
            [ShadowingAttribute("get_OAuthToken@0")]
            get;
            [ShadowingAttribute("set_OAuthToken@1")]
            set;
        }

        /// Provides access to interface property OAuthTokenSecret
        [ShadowingAttribute("OAuthTokenSecret")]
        string OAuthTokenSecret
        {
            [ShadowingAttribute("get_OAuthTokenSecret@0")]
            get;
            [ShadowingAttribute("set_OAuthTokenSecret@1")]
            set;
        }

        /// Provides access to interface property OAuthUserAgent
        [ShadowingAttribute("OAuthUserAgent")]
        string OAuthUserAgent
        {
            [ShadowingAttribute("get_OAuthUserAgent@0")]
            get;
            [ShadowingAttribute("set_OAuthUserAgent@1")]
            set;
        }

        /// Provides access to interface property OAuthVerifier
        [ShadowingAttribute("OAuthVerifier")]
        string OAuthVerifier
        {
            [ShadowingAttribute("get_OAuthVerifier@0")]
            get;
            [ShadowingAttribute("set_OAuthVerifier@1")]
            set;
        }

        /// Provides access to interface property ProxyUrl
        [ShadowingAttribute("ProxyUrl")]
        string ProxyUrl
        {
            [ShadowingAttribute("get_ProxyUrl@0")]
            get;
            [ShadowingAttribute("set_ProxyUrl@1")]
            set;
        }

        #endregion

        #region Methods

        /// Provides access to interface method PostAccessTokenAsync
        [ShadowingAttribute("PostAccessTokenAsync@3")]
        void PostAccessTokenAsync(System.Uri uri, string postData, System.Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback);
        /// Provides access to interface method AccessTokenGet
        [ShadowingAttribute("AccessTokenGet@6")]
        void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID);
        /// Provides access to interface method PostAccessToken
        [ShadowingAttribute("PostAccessToken@4")]
        void PostAccessToken(string accessTokenUrl, string postData, out string screenName, out string userID);
        /// Provides access to interface method AuthorizationLinkGet
        [ShadowingAttribute("AuthorizationLinkGet@4")]
        string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin);
        /// Provides access to interface method TwitterParameterUrlEncode
        [ShadowingAttribute("TwitterParameterUrlEncode@1")]
        string TwitterParameterUrlEncode(string value);
        /// Provides access to interface method GetOAuthQueryString
        [ShadowingAttribute("GetOAuthQueryString@5")]
        void GetOAuthQueryString(HttpMethod method, string url, string callback, out string outUrl, out string queryString);
        /// Provides access to interface method GetOAuthQueryStringForPost
        [ShadowingAttribute("GetOAuthQueryStringForPost@1")]
        string GetOAuthQueryStringForPost(string url);
        /// Provides access to interface method OAuthWebRequest
        [ShadowingAttribute("OAuthWebRequest@4")]
        string OAuthWebRequest(HttpMethod method, string url, string postData, string callback);
        /// Provides access to interface method WebRequest
        [ShadowingAttribute("WebRequest@4")]
        string WebRequest(HttpMethod method, string url, string authHeader, string postData);
        /// Provides access to interface method WebResponseGet
        [ShadowingAttribute("WebResponseGet@1")]
        string WebResponseGet(System.Net.HttpWebRequest webRequest);
        /// Provides access to interface method GetRequestTokenAsync
        [ShadowingAttribute("GetRequestTokenAsync@6")]
        void GetRequestTokenAsync(System.Uri oauthRequestTokenUrl, System.Uri oauthAuthorizeUrl, string twitterCallbackUrl, bool forceLogin, System.Action<string> authorizationCallback, System.Action<TwitterAsyncResponse<object>> authenticationCompleteCallback);
        /// Provides access to interface method GetAccessTokenAsync
        [ShadowingAttribute("GetAccessTokenAsync@4")]
        void GetAccessTokenAsync(string verifier, System.Uri oauthAccessTokenUrl, string twitterCallbackUrl, System.Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback);
        /// Provides access to interface method GetOAuthHeader
        [ShadowingAttribute("GetOAuthHeader@2")]
        string GetOAuthHeader(System.Uri requestUrl, System.Uri callbackUrl);
        /// Provides access to interface method FilterRequestParameters
        [ShadowingAttribute("FilterRequestParameters@1")]
        string FilterRequestParameters(System.Uri fullUrl);
        /// Provides access to interface method GetUrlParamValue
        [ShadowingAttribute("GetUrlParamValue@2")]
        string GetUrlParamValue(string queryString, string paramKey);
        #endregion
    }
}
