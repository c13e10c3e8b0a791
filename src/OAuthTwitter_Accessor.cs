/*
 * Gives unit tests typed access to the non-public members of LinqToTwitter.OAuthTwitter by
 * forwarding every call through reflection. A static PrivateType names the target type once, and
 * AttachShadow or the constructor pairs it with a live instance. Each wrapper method then builds
 * two parallel arrays, one of exact parameter types and one of argument values, and passes them by
 * member name to Invoke on the wrapped object. Results come back as object and are cast to the
 * declared type, while out and ref results are read back from the argument array after the call.
 * Properties are reached the same way, by invoking their get_ and set_ accessor methods.
 */
namespace LinqToTwitter {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Net;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// The attribute ties this class to the full name of the type it mirrors. On each member below,
    /// the number after @ is that member's parameter count.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.OAuthTwitter")]
    public class OAuthTwitter_Accessor : OAuthBase_Accessor, IOAuthTwitter_Accessor {
        
        /// <summary>
        /// Shared by every instance and set once in the static constructor; AttachShadow binds
        /// targets with it, so all lookups here go against the same type.
        /// </summary>
        protected static PrivateType m_privateType;
        static OAuthTwitter_Accessor() {
            // The type is located by assembly display name and full type name, so a rename of the
            // assembly or the class, or a change in its version, makes this throw. Because it runs
            // in a static constructor, the failure surfaces as a TypeInitializationException on
            // first use of this class.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthTwitter");
        }
        /// <summary>
        /// Nothing here checks that the PrivateObject wraps an OAuthTwitter; a mismatch shows up
        /// only when a member lookup fails at call time.
        /// </summary>
        public OAuthTwitter_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        /// <summary>
        /// Exposes the shared PrivateType so callers can use it directly, for example to reach
        /// static members through PrivateType's own invoke methods.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        /// <summary>
        /// The PrivateObject is built with m_privateType, so member lookups use the mirrored type's
        /// members rather than those of the target's runtime type.
        /// </summary>
        public static OAuthTwitter_Accessor AttachShadow(object target) {
            return new OAuthTwitter_Accessor(new PrivateObject(target, m_privateType));
        }
        [ShadowingAttribute("AuthorizationLinkGet@4")]
        public string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin) {
            // The types array must list the exact parameter types in order. Invoke uses it to pick
            // one overload, so a null argument, such as a null callback, still matches.
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(string);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(bool);
            args[0] = requestToken;
            args[1] = authorizeUrl;
            args[2] = callback;
            // Value types go into the object array boxed. For AuthorizationLinkGet("t", "u", "c",
            // true) the arrays become {string, string, string, bool} and {"t", "u", "c", true}.
            args[3] = ((object)(forceLogin));
            // The result is cast to string, so a null result passes through as null, while a
            // non-string result would throw InvalidCastException.
            return ((string)(m_privateObject.Invoke("AuthorizationLinkGet", types, args)));
        }
        
        /// <summary>
        /// Same pattern with three parameters, but in the order (string, bool, string); listing the
        /// types in another order would find no method even though the name matches.
        /// </summary>
        [ShadowingAttribute("PrepareAuthorizeUrl@3")]
        public string PrepareAuthorizeUrl(string authorizeUrl, bool forceLogin, string response) {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(string);
            types[1] = typeof(bool);
            types[2] = typeof(string);
            args[0] = authorizeUrl;
            args[1] = ((object)(forceLogin));
            args[2] = response;
            return ((string)(m_privateObject.Invoke("PrepareAuthorizeUrl", types, args)));
        }
        
        [ShadowingAttribute("PostAccessToken@4")]
        public void PostAccessToken(string accessTokenUrl, string postData, out string screenName, out string userID) {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(string);
            types[1] = typeof(string);
            // MakeByRefType marks the last two parameters as out strings; without it, the lookup
            // would search for a by-value overload and fail.
            types[2] = typeof(string).MakeByRefType();
            types[3] = typeof(string).MakeByRefType();
            // args[2] and args[3] stay null because out parameters need no value going in.
            args[0] = accessTokenUrl;
            args[1] = postData;
            m_privateObject.Invoke("PostAccessToken", types, args);
            // Reflection writes out values back into the argument array, so results are read from
            // args after Invoke returns; before the call these slots hold null.
            screenName = ((string)(args[2]));
            userID = ((string)(args[3]));
        }
        
        /// <summary>
        /// Four inputs go in by value, then the screen name and user ID come back through out slots
        /// 4 and 5.
        /// </summary>
        [ShadowingAttribute("AccessTokenGet@6")]
        public void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID) {
            System.Type[] types = new System.Type[6];
            object[] args = new object[6];
            types[0] = typeof(string);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = typeof(string).MakeByRefType();
            types[5] = typeof(string).MakeByRefType();
            args[0] = authToken;
            args[1] = verifier;
            args[2] = accessTokenUrl;
            args[3] = callback;
            m_privateObject.Invoke("AccessTokenGet", types, args);
            // Slots 4 and 5 hold whatever the target assigned to its out parameters.
            screenName = ((string)(args[4]));
            userID = ((string)(args[5]));
        }
        
        /// <summary>
        /// Unlike the out wrappers, both leading parameters are ref, so the caller's current values
        /// are sent in and may be replaced.
        /// </summary>
        [ShadowingAttribute("ProcessAccessTokenResponse@3")]
        public void ProcessAccessTokenResponse(ref string screenName, ref string userID, string response) {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(string).MakeByRefType();
            types[1] = typeof(string).MakeByRefType();
            types[2] = typeof(string);
            // The incoming ref values are copied into the array first. If the target leaves them
            // untouched, the caller gets the same strings back: passing screenName "a" yields "a"
            // again.
            args[0] = screenName;
            args[1] = userID;
            args[2] = response;
            m_privateObject.Invoke("ProcessAccessTokenResponse", types, args);
            // Copying back from args[0] and args[1] is what makes the ref semantics visible to the
            // caller; the response string in args[2] is input only.
            screenName = ((string)(args[0]));
            userID = ((string)(args[1]));
        }
        
        /// <summary>
        /// Method, URL and callback go in by value, and two strings, a URL and a query string, come
        /// back through out slots 3 and 4.
        /// </summary>
        [ShadowingAttribute("GetOAuthQueryString@5")]
        public void GetOAuthQueryString(HttpMethod method, string url, string callback, out string outUrl, out string queryString) {
            System.Type[] types = new System.Type[5];
            object[] args = new object[5];
            // HttpMethod is matched by its exact type, so tests must pass the same HttpMethod type
            // that the mirrored class declares.
            types[0] = typeof(HttpMethod);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string).MakeByRefType();
            types[4] = typeof(string).MakeByRefType();
            args[0] = method;
            args[1] = url;
            args[2] = callback;
            m_privateObject.Invoke("GetOAuthQueryString", types, args);
            outUrl = ((string)(args[3]));
            queryString = ((string)(args[4]));
        }
        
        [ShadowingAttribute("GetOAuthQueryStringForPost@1")]
        public string GetOAuthQueryStringForPost(string url) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = url;
            return ((string)(m_privateObject.Invoke("GetOAuthQueryStringForPost", types, args)));
        }
        
        /// <summary>
        /// The value is passed through unchanged, so any encoding is done by the target. A null
        /// value still finds the method because its type is given explicitly.
        /// </summary>
        [ShadowingAttribute("TwitterParameterUrlEncode@1")]
        public string TwitterParameterUrlEncode(string value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = value;
            return ((string)(m_privateObject.Invoke("TwitterParameterUrlEncode", types, args)));
        }
        
        [ShadowingAttribute("PrepareAuthHeader@1")]
        public string PrepareAuthHeader(string authHeader) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = authHeader;
            return ((string)(m_privateObject.Invoke("PrepareAuthHeader", types, args)));
        }
        
        /// <summary>
        /// All four arguments, including postData and callback, go in by value, and the target's
        /// string result comes back unchanged.
        /// </summary>
        [ShadowingAttribute("OAuthWebRequest@4")]
        public string OAuthWebRequest(HttpMethod method, string url, string postData, string callback) {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(HttpMethod);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            args[0] = method;
            args[1] = url;
            args[2] = postData;
            args[3] = callback;
            return ((string)(m_privateObject.Invoke("OAuthWebRequest", types, args)));
        }
        
        /// <summary>
        /// The parameter order here is method, url, authHeader, postData, while OAuthWebRequest
        /// puts postData before callback; each types array must follow its own order.
        /// </summary>
        [ShadowingAttribute("WebRequest@4")]
        public string WebRequest(HttpMethod method, string url, string authHeader, string postData) {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(HttpMethod);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            args[0] = method;
            args[1] = url;
            args[2] = authHeader;
            args[3] = postData;
            return ((string)(m_privateObject.Invoke("WebRequest", types, args)));
        }
        
        [ShadowingAttribute("WebResponseGet@1")]
        public string WebResponseGet(HttpWebRequest webRequest) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            // The parameter is looked up as HttpWebRequest, so the target's declared parameter
            // must be that exact class, not a base type such as WebRequest.
            types[0] = typeof(HttpWebRequest);
            args[0] = webRequest;
            return ((string)(m_privateObject.Invoke("WebResponseGet", types, args)));
        }
        
        /// <summary>
        /// Both parameters are strings, so swapped values would still find the method, but it would
        /// search the wrong text for the wrong key.
        /// </summary>
        [ShadowingAttribute("GetUrlParamValue@2")]
        public string GetUrlParamValue(string queryString, string paramKey) {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(string);
            args[0] = queryString;
            args[1] = paramKey;
            return ((string)(m_privateObject.Invoke("GetUrlParamValue", types, args)));
        }
        
        [ShadowingAttribute("FilterRequestParameters@1")]
        public string FilterRequestParameters(Uri fullUrl) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            // Looked up as Uri rather than string, so callers must build the Uri before calling.
            types[0] = typeof(Uri);
            args[0] = fullUrl;
            return ((string)(m_privateObject.Invoke("FilterRequestParameters", types, args)));
        }
        
        /// <summary>
        /// Returns the request object built by the target, cast to HttpWebRequest; a null from the
        /// target stays null.
        /// </summary>
        [ShadowingAttribute("GetHttpGetRequest@2")]
        public HttpWebRequest GetHttpGetRequest(Uri oauthUrl, string callbackUrl) {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(Uri);
            types[1] = typeof(string);
            args[0] = oauthUrl;
            args[1] = callbackUrl;
            return ((HttpWebRequest)(m_privateObject.Invoke("GetHttpGetRequest", types, args)));
        }
        
        [ShadowingAttribute("GetHttpPostRequest@1")]
        public HttpWebRequest GetHttpPostRequest(Uri oauthUrl) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Uri);
            args[0] = oauthUrl;
            return ((HttpWebRequest)(m_privateObject.Invoke("GetHttpPostRequest", types, args)));
        }
        
        /// <summary>
        /// Both parameters are Uri here, while GetHttpGetRequest takes its callback as a string,
        /// and the types arrays mirror that difference.
        /// </summary>
        [ShadowingAttribute("GetOAuthHeader@2")]
        public string GetOAuthHeader(Uri url, Uri callbackUrl) {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(Uri);
            types[1] = typeof(Uri);
            args[0] = url;
            args[1] = callbackUrl;
            return ((string)(m_privateObject.Invoke("GetOAuthHeader", types, args)));
        }
        
        /// <summary>
        /// Forwards the request token step together with two callbacks. This wrapper returns as
        /// soon as Invoke returns and does nothing to wait for either callback.
        /// </summary>
        [ShadowingAttribute("GetRequestTokenAsync@6")]
        public void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback) {
            System.Type[] types = new System.Type[6];
            object[] args = new object[6];
            types[0] = typeof(Uri);
            types[1] = typeof(Uri);
            types[2] = typeof(string);
            types[3] = typeof(bool);
            // Delegate types must match exactly, including their generic arguments, so
            // Action<TwitterAsyncResponse<object>> here and
            // Action<TwitterAsyncResponse<UserIdentifier>> below are not interchangeable.
            types[4] = typeof(Action<string>);
            types[5] = typeof(Action<TwitterAsyncResponse<object>>);
            args[0] = oauthRequestTokenUrl;
            args[1] = oauthAuthorizeUrl;
            args[2] = twitterCallbackUrl;
            args[3] = ((object)(forceLogin));
            args[4] = authorizationCallback;
            args[5] = authenticationCompleteCallback;
            m_privateObject.Invoke("GetRequestTokenAsync", types, args);
        }
        
        /// <summary>
        /// Same forwarding for the access token step; the completion callback is passed through
        /// untouched.
        /// </summary>
        [ShadowingAttribute("GetAccessTokenAsync@4")]
        public void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback) {
            System.Type[] types = new System.Type[4];
            object[] args = new object[4];
            types[0] = typeof(string);
            types[1] = typeof(Uri);
            types[2] = typeof(string);
            types[3] = typeof(Action<TwitterAsyncResponse<UserIdentifier>>);
            args[0] = verifier;
            args[1] = oauthAccessTokenUrl;
            args[2] = twitterCallbackUrl;
            args[3] = authenticationCompleteCallback;
            m_privateObject.Invoke("GetAccessTokenAsync", types, args);
        }
        
        /// <summary>
        /// Takes the access token URL as a Uri, while the synchronous PostAccessToken takes a
        /// string; each is looked up by its own type list.
        /// </summary>
        [ShadowingAttribute("PostAccessTokenAsync@3")]
        public void PostAccessTokenAsync(Uri accessTokenUrl, string postData, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback) {
            System.Type[] types = new System.Type[3];
            object[] args = new object[3];
            types[0] = typeof(Uri);
            types[1] = typeof(string);
            types[2] = typeof(Action<TwitterAsyncResponse<UserIdentifier>>);
            args[0] = accessTokenUrl;
            args[1] = postData;
            args[2] = authenticationCompleteCallback;
            m_privateObject.Invoke("PostAccessTokenAsync", types, args);
        }
        
        /// <summary>
        /// A property is reached through its accessor methods, get_ or set_ plus the property name,
        /// which are invoked like any other method.
        /// </summary>
        [ShadowingAttribute("OAuthUserAgent")]
        public string OAuthUserAgent {
            [ShadowingAttribute("get_OAuthUserAgent@0")]
            get {
                // A getter takes no parameters, so both arrays are empty rather than null.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthUserAgent", types, args)));
            }
            [ShadowingAttribute("set_OAuthUserAgent@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthUserAgent", types, args);
            }
        }
        
        /// <summary>
        /// This property and the ones below follow the same getter and setter pattern, each with
        /// its own accessor names.
        /// </summary>
        [ShadowingAttribute("OAuthConsumerKey")]
        public string OAuthConsumerKey {
            [ShadowingAttribute("get_OAuthConsumerKey@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerKey", types, args)));
            }
            [ShadowingAttribute("set_OAuthConsumerKey@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerKey", types, args);
            }
        }
        
        [ShadowingAttribute("OAuthConsumerSecret")]
        public string OAuthConsumerSecret {
            [ShadowingAttribute("get_OAuthConsumerSecret@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerSecret", types, args)));
            }
            [ShadowingAttribute("set_OAuthConsumerSecret@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerSecret", types, args);
            }
        }
        
        [ShadowingAttribute("OAuthToken")]
        public string OAuthToken {
            [ShadowingAttribute("get_OAuthToken@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthToken", types, args)));
            }
            [ShadowingAttribute("set_OAuthToken@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthToken", types, args);
            }
        }
        
        [ShadowingAttribute("OAuthVerifier")]
        public string OAuthVerifier {
            [ShadowingAttribute("get_OAuthVerifier@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthVerifier", types, args)));
            }
            [ShadowingAttribute("set_OAuthVerifier@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthVerifier", types, args);
            }
        }
        
        [ShadowingAttribute("OAuthTokenSecret")]
        public string OAuthTokenSecret {
            [ShadowingAttribute("get_OAuthTokenSecret@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthTokenSecret", types, args)));
            }
            [ShadowingAttribute("set_OAuthTokenSecret@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_OAuthTokenSecret", types, args);
            }
        }
        
        /// <summary>
        /// String and string name the same type, so the getter's cast to string matches the
        /// declared property type.
        /// </summary>
        [ShadowingAttribute("ProxyUrl")]
        public String ProxyUrl {
            [ShadowingAttribute("get_ProxyUrl@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_ProxyUrl", types, args)));
            }
            [ShadowingAttribute("set_ProxyUrl@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ProxyUrl", types, args);
            }
        }
    }
}
