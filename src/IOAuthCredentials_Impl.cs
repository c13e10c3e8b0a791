/*
 * Wraps credential objects from the client library so tests can get and set their consumer key,
 * secret and tokens, call Load and ToString, and, for the XAuth variant, get and set the user name
 * and password. Each wrapper class holds a static PrivateType that names the target type by
 * assembly and full type name, and its static constructor sets it once. AttachShadow pairs a live
 * object with that PrivateType in a PrivateObject, and the instance constructor passes it to
 * BaseShadow, which keeps it as m_privateObject. Every member builds a parameter-type array and a
 * value array, then calls PrivateObject.Invoke with the runtime member name. Nothing is bound at
 * compile time, so the compiler does not catch a renamed member or a changed signature.
 */
namespace LinqToTwitter
{
    using System.Web;
    using System.Linq.Expressions;
    using System.Web.SessionState;
    using System;
    using System.Web.Mvc;
    /// <summary>
    /// Targets the IOAuthCredentials interface itself, so AttachShadow accepts any object and looks
    /// up members through the interface type. Unlike the InMemoryCredentials and XAuthCredentials
    /// wrappers, it has no ToString.
    /// </summary>
    public class IOAuthCredentials_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IOAuthCredentials_Accessor
    {
        /// <summary>
        /// Shared by every instance of this class and read by AttachShadow and ShadowedType. The
        /// static constructor sets it before either can run.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static IOAuthCredentials_Impl()
        {
            // The target type is resolved from a display-name string and a full type name. Any
            // exception thrown here surfaces as a TypeInitializationException, and every later use
            // of the class fails the same way.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.IOAuthCredentials");
        }

        /// <summary>
        /// Takes a PrivateObject that is already built. The caller must have paired it with the
        /// right target type, because every member below resolves names through it.
        /// </summary>
        public IOAuthCredentials_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        /// Returns the same PrivateType this class uses, so callers can build further PrivateObject
        /// or PrivateType calls against the same target.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The usual entry point. It wraps an existing instance with this class's PrivateType, and
        /// member lookups then go through that type.
        /// </summary>
        public static IOAuthCredentials_Impl AttachShadow(object a)
        {
            return new IOAuthCredentials_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// The attribute records the target member's name. On accessors, the form is the runtime
        /// method name, then @, then its parameter count: get_ConsumerKey@0 and set_ConsumerKey@1.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConsumerKey")]
        public virtual string ConsumerKey
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ConsumerKey@0")]
            get
            {
                // An empty type array selects the overload with no parameters. Invoke returns
                // object, and the cast to string passes null through unchanged but throws
                // InvalidCastException if the target returns a non-string.
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_ConsumerKey", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ConsumerKey@1")]
            set
            {
                // The parameter type is given explicitly rather than read from value. This way a
                // null value still matches set_ConsumerKey(string) and reaches the target as null.
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_ConsumerKey", @params, paramValues);
            }
        }

        /// <summary>
        /// ConsumerSecret, OAuthToken and AccessToken follow the ConsumerKey pattern exactly, and
        /// only the method-name strings differ. A typo in one of those strings breaks only that
        /// property, and only when it runs.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConsumerSecret")]
        public virtual string ConsumerSecret
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ConsumerSecret@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_ConsumerSecret", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ConsumerSecret@1")]
            set
            {
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_ConsumerSecret", @params, paramValues);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthToken")]
        public virtual string OAuthToken
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_OAuthToken@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_OAuthToken", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_OAuthToken@1")]
            set
            {
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_OAuthToken", @params, paramValues);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"AccessToken")]
        public virtual string AccessToken
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_AccessToken@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_AccessToken", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_AccessToken@1")]
            set
            {
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_AccessToken", @params, paramValues);
            }
        }

        /// <summary>
        /// Passes the whole credential string to the target's Load(string) in one call. The target,
        /// not this wrapper, decides what the string must contain and how it is split.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Load@1")]
        public virtual void Load(string credentialsString)
        {
            global::System.Type[] @params = new global::System.Type[1];
            object[] paramValues = new object[1];
            @params[0] = typeof(string);
            paramValues[0] = credentialsString;
            m_privateObject.Invoke(@"Load", @params, paramValues);
        }
    }
}
