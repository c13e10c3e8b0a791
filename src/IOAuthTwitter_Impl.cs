// This file contains proxy types used for accessing internal types from the "LinqToTwitter" assembly
namespace LinqToTwitter
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    #region ProxyType_LinqToTwitter_IOAuthTwitter
    /// <summary>
    /// This type allows the test code to bypass the normal private accessibility on the
    /// LinqToTwitter.IOAuthTwitter type.
    /// </summary>
    public class IOAuthTwitter_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IOAuthTwitter_Accessor
    {
        #region Private type initialization
        
        /// <summary>
        /// Holds the PrivateType of the shadowed IOAuthTwitter type
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Initializes the static members of the IOAuthTwitter_Impl class
        /// </summary>
        static IOAuthTwitter_Impl()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.IOAuthTwitter");
        }
        #endregion        
        #region Constructors and destructors
        /// <summary>
        /// Initializes a new instance of the IOAuthTwitter_Impl class
        /// </summary>
        /// <param name="target">the object that will be accessed</param>
        public IOAuthTwitter_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>
        /// Gets the type that will be accessed
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Static methods
        /// <summary>
        /// This method wraps the private object into an IOAuthTwitter_Impl
        /// </summary>
        /// <param name="target">the object that will be accessed</param>
        /// <returns>the proxy object that can be used to access members</returns>
        public static IOAuthTwitter_Impl AttachShadow(object target)
        {
            return new IOAuthTwitter_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method invokes the private method named PostAccessTokenAsync that has 3 parameters
        /// </summary>
        /// <param name="uri" type="System.Uri">proxy for the System.Uri type</param>
        /// <param name="postData" type="System.String">proxy for the System.String type</param>
        /// <param name="authorizationCompleteCallback" type="System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[LinqToTwitter.UserIdentifier, LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]]">proxy for the System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[LinqToTwitter.UserIdentifier, LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]] type</param>
        [Shadowing("PostAccessTokenAsync@3")]
        public virtual void PostAccessTokenAsync(System.Uri uri, string postData, System.Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            Type[] paramTypes = new Type[3];
            Object[] paramValues = new Object[3];
            paramTypes[0] = typeof(System.Uri);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(System.Action<TwitterAsyncResponse<UserIdentifier>>);
            paramValues[0] = ((System.Uri)(uri));
            paramValues[1] = ((string)(postData));
            paramValues[2] = ((System.Action<TwitterAsyncResponse<UserIdentifier>>)(authorizationCompleteCallback));
            this.m_privateObject.Invoke("PostAccessTokenAsync", paramTypes, paramValues);
        }

        /// <summary>
        /// This method invokes the private method named AccessTokenGet that has 6 parameters
        /// </summary>
        /// <param name="authToken" type="System.String">proxy for the System.String type</param>
        /// <param name="verifier" type="System.String">proxy for the System.String type</param>
        /// <param name="accessTokenUrl" type="System.String">proxy for the System.String type</param>
        /// <param name="callback" type="System.String">proxy for the System.String type</param>
        /// <param name="screenName" type="System.String&amp;">proxy for the System.String type</param>
        /// <param name="userID" type="System.String&amp;">proxy for the System.String type</param>
        [Shadowing("AccessTokenGet@6")]
        public virtual void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID)
        {
            Type[] paramTypes = new Type[6];
            Object[] paramValues = new Object[6];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(string);
            paramTypes[4] = typeof(string).MakeByRefType();
            paramTypes[5] = typeof(string).MakeByRefType();
            paramValues[0] = ((string)(authToken));
            paramValues[1] = ((string)(verifier));
            paramValues[2] = ((string)(accessTokenUrl));
            paramValues[3] = ((string)(callback));
            this.m_privateObject.Invoke("AccessTokenGet", paramTypes, paramValues);
            screenName = ((string)(paramValues[4]));
            userID = ((string)(paramValues[5]));
        }

        /// <summary>
        /// This method invokes the private method named PostAccessToken that has 4 parameters
        /// </summary>
        /// <param name="accessTokenUrl" type="System.String">proxy for the System.String type</param>
        /// <param name="postData" type="System.String">proxy for the System.String type</param>
        /// <param name="screenName" type="System.String&amp;">proxy for the System.String type</param>
        /// <param name="userID" type="System.String&amp;">proxy for the System.String type</param>
        [Shadowing("PostAccessToken@4")]
        public virtual void PostAccessToken(string accessTokenUrl, string postData, out string screenName, out string userID)
        {
            Type[] paramTypes = new Type[4];
            Object[] paramValues = new Object[4];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string).MakeByRefType();
            paramTypes[3] = typeof(string).MakeByRefType();
            paramValues[0] = ((string)(accessTokenUrl));
            paramValues[1] = ((string)(postData));
            this.m_privateObject.Invoke("PostAccessToken", paramTypes, paramValues);
            screenName = ((string)(paramValues[2]));
            userID = ((string)(paramValues[3]));
        }

        /// <summary>
        /// This method invokes the private method named AuthorizationLinkGet that has 4 parameters
        /// </summary>
        /// <param name="requestToken" type="System.String">proxy for the System.String type</param>
        /// <param name="authorizeUrl" type="System.String">proxy for the System.String type</param>
        /// <param name="callback" type="System.String">proxy for the System.String type</param>
        /// <param name="forceLogin" type="System.Boolean">proxy for the System.Boolean type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("AuthorizationLinkGet@4")]
        public virtual string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin)
        {
            Type[] paramTypes = new Type[4];
            Object[] paramValues = new Object[4];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(bool);
            paramValues[0] = ((string)(requestToken));
            paramValues[1] = ((string)(authorizeUrl));
            paramValues[2] = ((string)(callback));
            paramValues[3] = ((bool)(forceLogin));
            return ((string)(this.m_privateObject.Invoke("AuthorizationLinkGet", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named TwitterParameterUrlEncode that has 1 parameters
        /// </summary>
        /// <param name="value" type="System.String">proxy for the System.String type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("TwitterParameterUrlEncode@1")]
        public virtual string TwitterParameterUrlEncode(string value)
        {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((string)(value));
            return ((string)(this.m_privateObject.Invoke("TwitterParameterUrlEncode", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named GetOAuthQueryString that has 5 parameters
        /// </summary>
        /// <param name="method" type="LinqToTwitter.HttpMethod">proxy for the LinqToTwitter.HttpMethod type</param>
        /// <param name="url" type="System.String">proxy for the System.String type</param>
        /// <param name="callback" type="System.String">proxy for the System.String type</param>
        /// <param name="outUrl" type="System.String&amp;">proxy for the System.String type</param>
        /// <param name="queryString" type="System.String&amp;">proxy for the System.String type</param>
        [Shadowing("GetOAuthQueryString@5")]
        public virtual void GetOAuthQueryString(HttpMethod method, string url, string callback, out string outUrl, out string queryString)
        {
            Type[] paramTypes = new Type[5];
            Object[] paramValues = new Object[5];
            paramTypes[0] = typeof(LinqToTwitter.HttpMethod);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(string).MakeByRefType();
            paramTypes[4] = typeof(string).MakeByRefType();
            paramValues[0] = ((LinqToTwitter.HttpMethod)(method));
            paramValues[1] = ((string)(url));
            paramValues[2] = ((string)(callback));
            this.m_privateObject.Invoke("GetOAuthQueryString", paramTypes, paramValues);
            outUrl = ((string)(paramValues[3]));
            queryString = ((string)(paramValues[4]));
        }

        /// <summary>
        /// This method invokes the private method named GetOAuthQueryStringForPost that has 1 parameters
        /// </summary>
        /// <param name="url" type="System.String">proxy for the System.String type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("GetOAuthQueryStringForPost@1")]
        public virtual string GetOAuthQueryStringForPost(string url)
        {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((string)(url));
            return ((string)(this.m_privateObject.Invoke("GetOAuthQueryStringForPost", paramTypes, paramValues)));
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthConsumerKey
        /// </summary>
        [Shadowing("OAuthConsumerKey")]
        public virtual string OAuthConsumerKey
        {
            [Shadowing("get_OAuthConsumerKey@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthConsumerKey", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthConsumerKey@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthConsumerKey", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthConsumerSecret
        /// </summary>
        [Shadowing("OAuthConsumerSecret")]
        public virtual string OAuthConsumerSecret
        {
            [Shadowing("get_OAuthConsumerSecret@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthConsumerSecret", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthConsumerSecret@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthConsumerSecret", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthToken
        /// </summary>
        [Shadowing("OAuthToken")]
        public virtual string OAuthToken
        {
            [Shadowing("get_OAuthToken@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthToken", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthToken@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthToken", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthTokenSecret
        /// </summary>
        [Shadowing("OAuthTokenSecret")]
        public virtual string OAuthTokenSecret
        {
            [Shadowing("get_OAuthTokenSecret@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthTokenSecret", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthTokenSecret@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthTokenSecret", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthUserAgent
        /// </summary>
        [Shadowing("OAuthUserAgent")]
        public virtual string OAuthUserAgent
        {
            [Shadowing("get_OAuthUserAgent@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthUserAgent", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthUserAgent@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthUserAgent", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named OAuthVerifier
        /// </summary>
        [Shadowing("OAuthVerifier")]
        public virtual string OAuthVerifier
        {
            [Shadowing("get_OAuthVerifier@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_OAuthVerifier", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthVerifier@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_OAuthVerifier", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This property invokes the private member getter and setter named ProxyUrl
        /// </summary>
        [Shadowing("ProxyUrl")]
        public virtual string ProxyUrl
        {
            [Shadowing("get_ProxyUrl@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] paramValues = new Object[0];
                return ((string)(this.m_privateObject.Invoke("get_ProxyUrl", paramTypes, paramValues)));
            }
            [Shadowing("set_ProxyUrl@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] paramValues = new Object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_ProxyUrl", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// This method invokes the private method named OAuthWebRequest that has 4 parameters
        /// </summary>
        /// <param name="method" type="LinqToTwitter.HttpMethod">proxy for the LinqToTwitter.HttpMethod type</param>
        /// <param name="url" type="System.String">proxy for the System.String type</param>
        /// <param name="postData" type="System.String">proxy for the System.String type</param>
        /// <param name="callback" type="System.String">proxy for the System.String type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("OAuthWebRequest@4")]
        public virtual string OAuthWebRequest(HttpMethod method, string url, string postData, string callback)
        {
            Type[] paramTypes = new Type[4];
            Object[] paramValues = new Object[4];
            paramTypes[0] = typeof(LinqToTwitter.HttpMethod);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(string);
            paramValues[0] = ((LinqToTwitter.HttpMethod)(method));
            paramValues[1] = ((string)(url));
            paramValues[2] = ((string)(postData));
            paramValues[3] = ((string)(callback));
            return ((string)(this.m_privateObject.Invoke("OAuthWebRequest", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named WebRequest that has 4 parameters
        /// </summary>
        /// <param name="method" type="LinqToTwitter.HttpMethod">proxy for the LinqToTwitter.HttpMethod type</param>
        /// <param name="url" type="System.String">proxy for the System.String type</param>
        /// <param name="authHeader" type="System.String">proxy for the System.String type</param>
        /// <param name="postData" type="System.String">proxy for the System.String type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("WebRequest@4")]
        public virtual string WebRequest(HttpMethod method, string url, string authHeader, string postData)
        {
            Type[] paramTypes = new Type[4];
            Object[] paramValues = new Object[4];
            paramTypes[0] = typeof(LinqToTwitter.HttpMethod);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(string);
            paramValues[0] = ((LinqToTwitter.HttpMethod)(method));
            paramValues[1] = ((string)(url));
            paramValues[2] = ((string)(authHeader));
            paramValues[3] = ((string)(postData));
            return ((string)(this.m_privateObject.Invoke("WebRequest", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named WebResponseGet that has 1 parameters
        /// </summary>
        /// <param name="webRequest" type="System.Net.HttpWebRequest">proxy for the System.Net.HttpWebRequest type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("WebResponseGet@1")]
        public virtual string WebResponseGet(System.Net.HttpWebRequest webRequest)
        {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            paramTypes[0] = typeof(System.Net.HttpWebRequest);
            paramValues[0] = ((System.Net.HttpWebRequest)(webRequest));
            return ((string)(this.m_privateObject.Invoke("WebResponseGet", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named GetRequestTokenAsync that has 6 parameters
        /// </summary>
        /// <param name="oauthRequestTokenUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <param name="oauthAuthorizeUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <param name="twitterCallbackUrl" type="System.String">proxy for the System.String type</param>
        /// <param name="forceLogin" type="System.Boolean">proxy for the System.Boolean type</param>
        /// <param name="authorizationCallback" type="System.Action`1[[System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]">proxy for the System.Action`1[[System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]] type</param>
        /// <param name="authenticationCompleteCallback" type="System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[System.Object, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]]">proxy for the System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[System.Object, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]] type</param>
        [Shadowing("GetRequestTokenAsync@6")]
        public virtual void GetRequestTokenAsync(System.Uri oauthRequestTokenUrl, System.Uri oauthAuthorizeUrl, string twitterCallbackUrl, bool forceLogin, System.Action<string> authorizationCallback, System.Action<TwitterAsyncResponse<object>> authenticationCompleteCallback)
        {
            Type[] paramTypes = new Type[6];
            Object[] paramValues = new Object[6];
            paramTypes[0] = typeof(System.Uri);
            paramTypes[1] = typeof(System.Uri);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(bool);
            paramTypes[4] = typeof(System.Action<string>);
            paramTypes[5] = typeof(System.Action<TwitterAsyncResponse<object>>);
            paramValues[0] = ((System.Uri)(oauthRequestTokenUrl));
            paramValues[1] = ((System.Uri)(oauthAuthorizeUrl));
            paramValues[2] = ((string)(twitterCallbackUrl));
            paramValues[3] = ((bool)(forceLogin));
            paramValues[4] = ((System.Action<string>)(authorizationCallback));
            paramValues[5] = ((System.Action<TwitterAsyncResponse<object>>)(authenticationCompleteCallback));
            this.m_privateObject.Invoke("GetRequestTokenAsync", paramTypes, paramValues);
        }

        /// <summary>
        /// This method invokes the private method named GetAccessTokenAsync that has 4 parameters
        /// </summary>
        /// <param name="verifier" type="System.String">proxy for the System.String type</param>
        /// <param name="oauthAccessTokenUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <param name="twitterCallbackUrl" type="System.String">proxy for the System.String type</param>
        /// <param name="authenticationCompleteCallback" type="System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[LinqToTwitter.UserIdentifier, LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]]">proxy for the System.Action`1[[LinqToTwitter.TwitterAsyncResponse`1[[LinqToTwitter.UserIdentifier, LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]], LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null]] type</param>
        [Shadowing("GetAccessTokenAsync@4")]
        public virtual void GetAccessTokenAsync(string verifier, System.Uri oauthAccessTokenUrl, string twitterCallbackUrl, System.Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            Type[] paramTypes = new Type[4];
            Object[] paramValues = new Object[4];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(System.Uri);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(System.Action<TwitterAsyncResponse<UserIdentifier>>);
            paramValues[0] = ((string)(verifier));
            paramValues[1] = ((System.Uri)(oauthAccessTokenUrl));
            paramValues[2] = ((string)(twitterCallbackUrl));
            paramValues[3] = ((System.Action<TwitterAsyncResponse<UserIdentifier>>)(authenticationCompleteCallback));
            this.m_privateObject.Invoke("GetAccessTokenAsync", paramTypes, paramValues);
        }

        /// <summary>
        /// This method invokes the private method named GetOAuthHeader that has 2 parameters
        /// </summary>
        /// <param name="requestUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <param name="callbackUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("GetOAuthHeader@2")]
        public virtual string GetOAuthHeader(System.Uri requestUrl, System.Uri callbackUrl)
        {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(System.Uri);
            paramTypes[1] = typeof(System.Uri);
            paramValues[0] = ((System.Uri)(requestUrl));
            paramValues[1] = ((System.Uri)(callbackUrl));
            return ((string)(this.m_privateObject.Invoke("GetOAuthHeader", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named FilterRequestParameters that has 1 parameters
        /// </summary>
        /// <param name="fullUrl" type="System.Uri">proxy for the System.Uri type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("FilterRequestParameters@1")]
        public virtual string FilterRequestParameters(System.Uri fullUrl)
        {
            Type[] paramTypes = new Type[1];
            Object[] paramValues = new Object[1];
            paramTypes[0] = typeof(System.Uri);
            paramValues[0] = ((System.Uri)(fullUrl));
            return ((string)(this.m_privateObject.Invoke("FilterRequestParameters", paramTypes, paramValues)));
        }

        /// <summary>
        /// This method invokes the private method named GetUrlParamValue that has 2 parameters
        /// </summary>
        /// <param name="queryString" type="System.String">proxy for the System.String type</param>
        /// <param name="paramKey" type="System.String">proxy for the System.String type</param>
        /// <returns>proxy for the System.String type</returns>
        [Shadowing("GetUrlParamValue@2")]
        public virtual string GetUrlParamValue(string queryString, string paramKey)
        {
            Type[] paramTypes = new Type[2];
            Object[] paramValues = new Object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramValues[0] = ((string)(queryString));
            paramValues[1] = ((string)(paramKey));
            return ((string)(this.m_privateObject.Invoke("GetUrlParamValue", paramTypes, paramValues)));
        }
        #endregion
    }
    #endregion
}
