/*
 * Gives tests reflection access to a LinqToTwitter.OAuthAuthorizer instance, including members
 * they cannot reach directly. The static constructor resolves the target type once into
 * m_privateType. AttachShadow, or the constructor, binds an instance into the PrivateObject that
 * BaseShadow holds as m_privateObject. Properties and methods forward through
 * m_privateObject.Invoke, using the accessor or method name plus parallel arrays of parameter
 * types and argument values, and cast the returned object back. m_credentials is the one
 * exception: it reads and writes the field by name through GetField and SetField rather than
 * calling an accessor.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// The attribute names the type this shadow stands for, and the static constructor passes the
    /// same full type name to PrivateType.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.OAuthAuthorizer")]
    public class OAuthAuthorizer_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// The PrivateType of the shadowed type, built once so that calls need not resolve it again
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once per application domain, before the first member is used. A failure to load the
        /// assembly or type surfaces as a TypeInitializationException on every use of this class.
        /// </summary>
        static OAuthAuthorizer_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthAuthorizer");
        }
        
        /// <summary>
        /// BaseShadow keeps the given PrivateObject as m_privateObject. Every member below forwards
        /// through it, so it must wrap an OAuthAuthorizer.
        /// </summary>
        public OAuthAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Exposes the cached PrivateType, for example to build further PrivateObject instances
        /// without resolving the type by name again.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The PrivateObject is built with the cached type, so member lookups run against
        /// OAuthAuthorizer. The given object must be an OAuthAuthorizer or derive from it.
        /// </summary>
        public static OAuthAuthorizer_Accessor AttachShadow(object a)
        {
            return new OAuthAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Gets or sets the ProxyUrl
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProxyUrl")]
        public string ProxyUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProxyUrl@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The cast passes a null result through unchanged; a non-string result would throw
                // InvalidCastException.
                return ((string)(m_privateObject.Invoke("get_ProxyUrl", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProxyUrl@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The declared type is fixed to string, so a null ProxyUrl still resolves to
                // set_ProxyUrl(string).
                param[0] = typeof(string);
                param1[0] = value;
                m_privateObject.Invoke("set_ProxyUrl", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the Credentials
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Credentials")]
        public LinqToTwitter.IOAuthCredentials Credentials
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Credentials@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The cast is to the IOAuthCredentials interface, so any implementing object the
                // target returns passes. A null result passes unchanged.
                return ((LinqToTwitter.IOAuthCredentials)(m_privateObject.Invoke("get_Credentials", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Credentials@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // param[0] is the interface type, so the lookup matches
                // set_Credentials(IOAuthCredentials), while the value may be any implementation of
                // it, or null.
                param[0] = typeof(LinqToTwitter.IOAuthCredentials);
                param1[0] = value;
                m_privateObject.Invoke("set_Credentials", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the m_credentials field
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("m_credentials")]
        public LinqToTwitter.IOAuthCredentials m_credentials
        {
            // GetField reads the m_credentials field directly by name. It skips whatever the
            // Credentials getter does and shows only what the field holds.
            get
            {
                return ((LinqToTwitter.IOAuthCredentials)(m_privateObject.GetField("m_credentials")));
            }
            // SetField writes the field without running the Credentials setter. A test can
            // therefore put credentials in place while bypassing any work that setter performs.
            set
            {
                m_privateObject.SetField("m_credentials", value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IsAuthorized
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsAuthorized")]
        public bool IsAuthorized
        {
            // Only the getter is forwarded, so the authorization state cannot be set through this
            // property. A test can instead change what it reads through the members it depends on,
            // such as Credentials.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsAuthorized@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsAuthorized", param, param1)));
            }
        }
        
        /// <summary>
        /// Forwards a single string and returns the string the target produces from it. The lookup
        /// uses the declared type, so a null authHeader still finds the method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PrepareAuthHeader@1")]
        public string PrepareAuthHeader(string authHeader)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            param[0] = typeof(string);
            param1[0] = authHeader;
            // A null result from the target passes the string cast unchanged.
            return ((string)(m_privateObject.Invoke("PrepareAuthHeader", param, param1)));
        }
        
        /// <summary>
        /// The forwarded method returns nothing. Any effect shows only in the WebRequest passed in
        /// or in the target's own state.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitializeRequest@1")]
        public void InitializeRequest(System.Net.WebRequest webRequest)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            // The parameter is declared as WebRequest, so an HttpWebRequest or any other derived
            // request can be passed while the lookup still finds InitializeRequest(WebRequest).
            param[0] = typeof(System.Net.WebRequest);
            param1[0] = webRequest;
            m_privateObject.Invoke("InitializeRequest", param, param1);
        }
        
        /// <summary>
        /// Get takes one string and returns the target's WebRequest. With an empty param array the
        /// lookup would not find this method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Get@1")]
        public System.Net.WebRequest Get(string url)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            param[0] = typeof(string);
            param1[0] = url;
            return ((System.Net.WebRequest)(m_privateObject.Invoke("Get", param, param1)));
        }
        
        /// <summary>
        /// The one-element type array selects the single-argument Post overload; its result is cast
        /// to HttpWebRequest.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Post@1")]
        public System.Net.HttpWebRequest Post(string url)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            param[0] = typeof(string);
            param1[0] = url;
            return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("Post", param, param1)));
        }
        
        /// <summary>
        /// The two-element type array selects the second Post overload, whose result is cast to
        /// HttpWebResponse rather than a request.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Post@2")]
        public System.Net.HttpWebResponse Post(string url, System.Collections.Generic.Dictionary<string, string> args)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[2];
            param1 = new object[2];
            param[0] = typeof(string);
            // The lookup needs the parameter declared exactly as Dictionary<string, string>. Any
            // instance of that type, or null, may be passed as args.
            param[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
            param1[0] = url;
            param1[1] = args;
            return ((System.Net.HttpWebResponse)(m_privateObject.Invoke("Post", param, param1)));
        }
        
        /// <summary>
        /// Same arguments as Post(string, Dictionary), but the result is cast to HttpWebRequest.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostAsync@2")]
        public System.Net.HttpWebRequest PostAsync(string url, System.Collections.Generic.Dictionary<string, string> args)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[2];
            param1 = new object[2];
            param[0] = typeof(string);
            param[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
            param1[0] = url;
            param1[1] = args;
            return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("PostAsync", param, param1)));
        }
        
        /// <summary>
        /// Gets or sets the OAuthRequestTokenUrl
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OAuthRequestTokenUrl")]
        public string OAuthRequestTokenUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OAuthRequestTokenUrl@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads the request-token URL through its getter; a null value passes the cast.
                return ((string)(m_privateObject.Invoke("get_OAuthRequestTokenUrl", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OAuthRequestTokenUrl@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Writes the request-token URL through set_OAuthRequestTokenUrl; null resolves
                // because the declared type is given.
                m_privateObject.Invoke("set_OAuthRequestTokenUrl", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the OAuthAuthorizeUrl
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OAuthAuthorizeUrl")]
        public string OAuthAuthorizeUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OAuthAuthorizeUrl@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads the authorize URL through get_OAuthAuthorizeUrl and casts it to string.
                return ((string)(m_privateObject.Invoke("get_OAuthAuthorizeUrl", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OAuthAuthorizeUrl@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Writes the authorize URL; the string type in param[0] fixes which setter is
                // found.
                m_privateObject.Invoke("set_OAuthAuthorizeUrl", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the OAuthAccessTokenUrl
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OAuthAccessTokenUrl")]
        public string OAuthAccessTokenUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OAuthAccessTokenUrl@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads the access-token URL by calling the target's get_OAuthAccessTokenUrl
                // accessor.
                return ((string)(m_privateObject.Invoke("get_OAuthAccessTokenUrl", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OAuthAccessTokenUrl@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Writes the access-token URL by calling set_OAuthAccessTokenUrl with one string
                // argument.
                m_privateObject.Invoke("set_OAuthAccessTokenUrl", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the OAuthTwitter
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OAuthTwitter")]
        public LinqToTwitter.IOAuthTwitter OAuthTwitter
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OAuthTwitter@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Returns the IOAuthTwitter object the target holds. The interface cast accepts
                // any implementation, and null passes unchanged.
                return ((LinqToTwitter.IOAuthTwitter)(m_privateObject.Invoke("get_OAuthTwitter", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OAuthTwitter@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // Setting this replaces the IOAuthTwitter object the target holds, so a test can
                // give it a substitute implementation. The lookup is pinned to the interface
                // parameter type.
                param[0] = typeof(LinqToTwitter.IOAuthTwitter);
                param1[0] = value;
                m_privateObject.Invoke("set_OAuthTwitter", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the OAuthHelper
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OAuthHelper")]
        public LinqToTwitter.IOAuthHelper OAuthHelper
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OAuthHelper@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Returns the target's IOAuthHelper. The interface cast accepts any implementing
                // object.
                return ((LinqToTwitter.IOAuthHelper)(m_privateObject.Invoke("get_OAuthHelper", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OAuthHelper@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // Replaces the IOAuthHelper object the target holds; the declared interface type
                // in param[0] selects set_OAuthHelper.
                param[0] = typeof(LinqToTwitter.IOAuthHelper);
                param1[0] = value;
                m_privateObject.Invoke("set_OAuthHelper", param, param1);
            }
        }
        
        
        /// <summary>
        /// Gets or sets the UserId
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserId")]
        public string UserId
        {
            // This wrapper forwards both accessors, whereas ITwitterAuthorizer_Impl forwards only
            // get_UserId.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserId@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserId", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserId@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Calls set_UserId with a single string argument; a null value resolves through
                // the declared type.
                m_privateObject.Invoke("set_UserId", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the ScreenName
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            // Both accessors are forwarded here, whereas the ITwitterAuthorizer shadow exposes
            // ScreenName read-only.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Calls set_ScreenName with a single string argument, so a test can preset the
                // screen name on the target.
                m_privateObject.Invoke("set_ScreenName", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the ReadWriteTimeout
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReadWriteTimeout")]
        public System.TimeSpan ReadWriteTimeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ReadWriteTimeout@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The boxed TimeSpan returned by the accessor is unboxed by this cast; only that
                // exact type unboxes successfully.
                return ((System.TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ReadWriteTimeout@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // typeof(TimeSpan) selects set_ReadWriteTimeout(TimeSpan); the value is boxed into
                // param1 for the call.
                param[0] = typeof(System.TimeSpan);
                param1[0] = value;
                m_privateObject.Invoke("set_ReadWriteTimeout", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the Timeout
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Timeout")]
        public System.TimeSpan Timeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Timeout@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads Timeout through its accessor and unboxes the TimeSpan result.
                return ((System.TimeSpan)(m_privateObject.Invoke("get_Timeout", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Timeout@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The setter lookup is pinned to a TimeSpan parameter; the value is boxed into
                // param1.
                param[0] = typeof(System.TimeSpan);
                param1[0] = value;
                m_privateObject.Invoke("set_Timeout", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the UserAgent
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserAgent")]
        public string UserAgent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserAgent@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads UserAgent through its accessor; a null result passes the string cast.
                return ((string)(m_privateObject.Invoke("get_UserAgent", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserAgent@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // A null UserAgent can be passed, because typeof(string) supplies the type that
                // null lacks.
                param[0] = typeof(string);
                param1[0] = value;
                m_privateObject.Invoke("set_UserAgent", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the UseCompression
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UseCompression")]
        public bool UseCompression
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UseCompression@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Unboxes the bool returned by get_UseCompression; a null result would throw
                // NullReferenceException here.
                return ((bool)(m_privateObject.Invoke("get_UseCompression", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UseCompression@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The lookup finds set_UseCompression only if param[0] is typeof(bool); the value
                // is boxed as a bool.
                param[0] = typeof(bool);
                param1[0] = value;
                m_privateObject.Invoke("set_UseCompression", param, param1);
            }
        }
    }
}
