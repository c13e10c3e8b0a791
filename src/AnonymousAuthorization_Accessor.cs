/*
 * Exposes the library's internal AnonymousAuthorization type to tests by forwarding each member
 * through reflection to a wrapped instance. The static constructor resolves the type once by
 * assembly and type name, and AttachShadow binds an existing object to it. The sign-on state
 * properties, SignOn and SignOff, and the request helpers Get and Post each pass their arguments
 * as parallel type and value arrays and cast the returned object back. The accessor itself keeps
 * no state between calls, so any required order of calls is left to the target.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///AnonymousAuthorization_Accessor (Accessor class) is used to unit test a class that is internal to the
    ///target assembly. 
    ///</summary>
    [Shadowing("LinqToTwitter.AnonymousAuthorization")]
    public class AnonymousAuthorization_Accessor : AuthorizationBase_Accessor
    {
        /// <summary>
        /// Belongs to this class and is separate from the one the base accessor uses; this class's
        /// members and AttachShadow rely on it.
        /// </summary>
        protected static PrivateType m_privateType;

        static AnonymousAuthorization_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.AnonymousAuthorization");
        }

        public AnonymousAuthorization_Accessor(PrivateObject privateObject)
            : base(privateObject) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Lookups use the stored type, so the wrapped object must be an instance of that type or
        /// of one derived from it.
        /// </summary>
        public static AnonymousAuthorization_Accessor AttachShadow(object target) {
            return new AnonymousAuthorization_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("UserId")]
        public string UserId {
            [Shadowing("get_UserId@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserId", types, values)));
            }
        }

        [Shadowing("ScreenName")]
        public string ScreenName {
            [Shadowing("get_ScreenName@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", types, values)));
            }
        }

        [Shadowing("CachedCredentialsAvailable")]
        public bool CachedCredentialsAvailable {
            [Shadowing("get_CachedCredentialsAvailable@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", types, values)));
            }
        }

        [Shadowing("IsAuthorized")]
        public bool IsAuthorized {
            [Shadowing("get_IsAuthorized@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsAuthorized", types, values)));
            }
        }

        /// <summary>
        /// SignOn and SignOff are forwarded with empty arrays and return nothing, so a test sees
        /// what they did by reading IsAuthorized, UserId, ScreenName or CachedCredentialsAvailable
        /// afterwards.
        /// </summary>
        [Shadowing("SignOn@0")]
        public void SignOn() {
            var types = new Type[0];
            var values = new object[0];
            m_privateObject.Invoke("SignOn", types, values);
        }

        [Shadowing("SignOff@0")]
        public void SignOff() {
            var types = new Type[0];
            var values = new object[0];
            m_privateObject.Invoke("SignOff", types, values);
        }

        /// <summary>
        /// Forwards both the URI and the argument dictionary; the declared interface type in the
        /// type array, not the runtime dictionary class, picks the target overload, and a null
        /// dictionary is passed on unchanged.
        /// </summary>
        [Shadowing("Get@2")]
        public HttpWebRequest Get(Uri requestUri, IDictionary<string, string> args) {
            var types = new Type[2];
            var values = new object[2];
            types[0] = typeof(Uri);
            types[1] = typeof(IDictionary<string, string>);
            values[0] = requestUri;
            values[1] = args;
            return ((HttpWebRequest)(m_privateObject.Invoke("Get", types, values)));
        }

        /// <summary>
        /// The one-entry type array picks the single-parameter Post, which returns a request; the
        /// two-parameter overload below returns a response, so the parameter list alone decides
        /// which method runs and which cast applies.
        /// </summary>
        [Shadowing("Post@1")]
        public HttpWebRequest Post(Uri requestUri) {
            var types = new Type[1];
            var values = new object[1];
            types[0] = typeof(Uri);
            values[0] = requestUri;
            return ((HttpWebRequest)(m_privateObject.Invoke("Post", types, values)));
        }

        [Shadowing("Post@2")]
        public HttpWebResponse Post(Uri requestUri, IDictionary<string, string> args) {
            var types = new Type[2];
            var values = new object[2];
            types[0] = typeof(Uri);
            types[1] = typeof(IDictionary<string, string>);
            values[0] = requestUri;
            values[1] = args;
            return ((HttpWebResponse)(m_privateObject.Invoke("Post", types, values)));
        }

        [Shadowing("AuthenticationTarget")]
        public string AuthenticationTarget {
            [Shadowing("get_AuthenticationTarget@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_AuthenticationTarget", types, values)));
            }
            // Forwards the string unchanged; declaring the type as string keeps the overload
            // lookup working when value is null.
            [Shadowing("set_AuthenticationTarget@1")]
            set {
                var types = new Type[1];
                var values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_AuthenticationTarget", types, values);
            }
        }
    }
}
