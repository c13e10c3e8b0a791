/*
 * Exposes the non-public members of the library's DesktopOAuthAuthorization type to tests by
 * sending every property read, property write, method call and field access through reflection on
 * a wrapped instance. The static constructor resolves the target type once by assembly and type
 * name, and AttachShadow wraps an existing object with that type for the inherited private-object
 * handle to use. Each member puts its argument types and values into two parallel arrays, invokes
 * the target member by name, and casts the returned object back to the expected type. Because of
 * this, a renamed member or changed signature in the target shows up only as a runtime failure.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using DotNetOpenAuth.OAuth;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///DesktopOAuthAuthorization_Accessor (Accessor class) is used to unit test a class that is internal to the
    ///target assembly. 
    ///</summary>
    [Shadowing("LinqToTwitter.DesktopOAuthAuthorization")]
    public class DesktopOAuthAuthorization_Accessor : OAuthAuthorization_Accessor
    {
        /// <summary>
        /// Held per accessor class and shared by all its instances; AttachShadow and ShadowedType
        /// both read it.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once, before the class is first used; if the assembly or type name stops resolving,
        /// the type initializer fails and no member of this accessor can be used.
        /// </summary>
        static DesktopOAuthAuthorization_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.DesktopOAuthAuthorization");
        }

        public DesktopOAuthAuthorization_Accessor(PrivateObject privateObject)
            : base(privateObject) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the target with the stored type, so member lookups use that type; the object
        /// passed in must be an instance of it or of a type derived from it.
        /// </summary>
        public static DesktopOAuthAuthorization_Accessor AttachShadow(object target) {
            return new DesktopOAuthAuthorization_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Consumer")]
        public DesktopConsumer Consumer {
            [Shadowing("get_Consumer@0")]
            get {
                // Empty type and value arrays make the lookup match the parameterless getter; the
                // cast throws if the getter returns an object of any other type.
                var types = new Type[0];
                var values = new object[0];
                return ((DesktopConsumer)(m_privateObject.Invoke("get_Consumer", types, values)));
            }
        }

        [Shadowing("CachedCredentialsAvailable")]
        public override bool CachedCredentialsAvailable {
            [Shadowing("get_CachedCredentialsAvailable@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", types, values)));
            }
        }

        [Shadowing("ConsumerKey")]
        public string ConsumerKey {
            [Shadowing("get_ConsumerKey@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerKey", types, values)));
            }
            [Shadowing("set_ConsumerKey@1")]
            set {
                var types = new Type[1];
                var values = new object[1];
                // The declared parameter type joins the name in choosing the setter, so a null
                // value still resolves to the string setter.
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_ConsumerKey", types, values);
            }
        }

        [Shadowing("ConsumerSecret")]
        public string ConsumerSecret {
            [Shadowing("get_ConsumerSecret@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerSecret", types, values)));
            }
            [Shadowing("set_ConsumerSecret@1")]
            set {
                var types = new Type[1];
                var values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_ConsumerSecret", types, values);
            }
        }

        [Shadowing("AccessToken")]
        public override string AccessToken {
            [Shadowing("get_AccessToken@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((string)(m_privateObject.Invoke("get_AccessToken", types, values)));
            }
        }

        [Shadowing("TokenManager")]
        public DotNetOpenAuth.OAuth.ChannelElements.IConsumerTokenManager TokenManager {
            [Shadowing("get_TokenManager@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((DotNetOpenAuth.OAuth.ChannelElements.IConsumerTokenManager)(m_privateObject.Invoke("get_TokenManager", types, values)));
            }
        }

        [Shadowing("ClearCachedCredentials@0")]
        public void ClearCachedCredentials() {
            var types = new Type[0];
            var values = new object[0];
            m_privateObject.Invoke("ClearCachedCredentials", types, values);
        }

        /// <summary>
        /// BeginAuthorize, CompleteAuthorize and Authorize each invoke only their own target
        /// method; the accessor keeps no state between them, so any call order the flow needs is
        /// enforced by the target alone.
        /// </summary>
        [Shadowing("BeginAuthorize@0")]
        public System.Uri BeginAuthorize() {
            var types = new Type[0];
            var values = new object[0];
            return ((System.Uri)(m_privateObject.Invoke("BeginAuthorize", types, values)));
        }

        [Shadowing("CompleteAuthorize@0")]
        public IDictionary<string, string> CompleteAuthorize() {
            var types = new Type[0];
            var values = new object[0];
            return ((IDictionary<string, string>)(m_privateObject.Invoke("CompleteAuthorize", types, values)));
        }

        [Shadowing("Authorize@0")]
        public override IDictionary<string, string> Authorize() {
            var types = new Type[0];
            var values = new object[0];
            return ((IDictionary<string, string>)(m_privateObject.Invoke("Authorize", types, values)));
        }

        [Shadowing("GetVerifier")]
        public Func<string> GetVerifier {
            [Shadowing("get_GetVerifier@0")]
            get {
                var types = new Type[0];
                var values = new object[0];
                return ((Func<string>)(m_privateObject.Invoke("get_GetVerifier", types, values)));
            }
            [Shadowing("set_GetVerifier@1")]
            set {
                var types = new Type[1];
                var values = new object[1];
                // The delegate is forwarded to the target's setter unchanged, which lets a test
                // install its own function for the target to hold and call.
                types[0] = typeof(Func<string>);
                values[0] = value;
                m_privateObject.Invoke("set_GetVerifier", types, values);
            }
        }

        /// <summary>
        /// Reads and writes the private field directly instead of going through a property, so no
        /// target logic runs; tests can use it to seed or inspect token state, and a null field
        /// comes back as null.
        /// </summary>
        [Shadowing("requestToken")]
        public string requestToken {
            get {
                return ((string)(m_privateObject.GetField("requestToken")));
            }
            set {
                m_privateObject.SetField("requestToken", value);
            }
        }

        /// <summary>
        /// Touches the raw field, which differs from the AccessToken property above: that property
        /// goes through the target's getter.
        /// </summary>
        [Shadowing("accessToken")]
        public string accessToken {
            get {
                return ((string)(m_privateObject.GetField("accessToken")));
            }
            set {
                m_privateObject.SetField("accessToken", value);
            }
        }
    }
}
