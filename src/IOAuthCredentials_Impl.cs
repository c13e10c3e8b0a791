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
    /// up members through the interface type. Unlike the other two wrappers, it has no ToString.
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

    /// <summary>
    ///Accessor class for InMemoryCredentials
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.InMemoryCredentials")]
    public class InMemoryCredentials_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IOAuthCredentials_Accessor
    {
        /// <summary>
        /// Declared per class. XAuthCredentials_Accessor hides this field with its own, so
        /// AttachShadow and ShadowedType in this class always refer to InMemoryCredentials, even
        /// when reached from the subclass.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static InMemoryCredentials_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.InMemoryCredentials");
        }

        public InMemoryCredentials_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Builds a PrivateObject typed as InMemoryCredentials. To wrap an XAuthCredentials
        /// instance with lookups against its own type, use XAuthCredentials_Accessor.AttachShadow
        /// instead.
        /// </summary>
        public static InMemoryCredentials_Accessor AttachShadow(object a)
        {
            return new InMemoryCredentials_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Virtual, so XAuthCredentials_Accessor can override it. The call reaches the target's
        /// Load(string) by name through the wrapped PrivateObject.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Load@1")]
        public virtual void Load(string credentialString)
        {
            global::System.Type[] @params = new global::System.Type[1];
            object[] paramValues = new object[1];
            @params[0] = typeof(string);
            paramValues[0] = credentialString;
            m_privateObject.Invoke(@"Load", @params, paramValues);
        }

        /// <summary>
        /// Overrides object.ToString, so string concatenation and String.Format on the wrapper
        /// produce the target's own text instead of the wrapper's type name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ToString@0")]
        public override string ToString()
        {
            global::System.Type[] @params = new global::System.Type[0];
            object[] paramValues = new object[0];
            return (string)(object)m_privateObject.Invoke(@"ToString", @params, paramValues);
        }

        /// <summary>
        /// These four properties repeat those of IOAuthCredentials_Impl, because this class derives
        /// from BaseShadow directly rather than from that wrapper. Each one forwards to the
        /// same-named get_ and set_ methods on the wrapped object.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConsumerKey")]
        public virtual string ConsumerKey
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ConsumerKey@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_ConsumerKey", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ConsumerKey@1")]
            set
            {
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_ConsumerKey", @params, paramValues);
            }
        }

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
    }

    /// <summary>
    ///Accessor class for XAuthCredentials
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.XAuthCredentials")]
    public class XAuthCredentials_Accessor : InMemoryCredentials_Accessor
    {
        /// <summary>
        /// The new modifier hides the base field instead of sharing it. Both static fields exist
        /// side by side, each set by its own static constructor, so the base class's static members
        /// still see the InMemoryCredentials type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static XAuthCredentials_Accessor()
        {
            // Only the type-name string differs from the base class's static constructor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.XAuthCredentials");
        }

        /// <summary>
        /// Passes the PrivateObject to the base constructor. Inherited members such as ConsumerKey
        /// therefore use the same wrapped object as UserName and Password below.
        /// </summary>
        public XAuthCredentials_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        /// Because it is hidden with new, the result depends on the class named at compile time.
        /// XAuthCredentials_Accessor.ShadowedType gives XAuthCredentials, while
        /// InMemoryCredentials_Accessor.ShadowedType gives InMemoryCredentials.
        /// </summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the object with the XAuthCredentials type, so every member call resolves names
        /// through that type, inherited calls included.
        /// </summary>
        public static new XAuthCredentials_Accessor AttachShadow(object a)
        {
            return new XAuthCredentials_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// The body matches the base version. Being an override, it also runs when called through
        /// an InMemoryCredentials_Accessor reference, and either way it reaches the target's Load
        /// by name through the same m_privateObject.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Load@1")]
        public override void Load(string credentialString)
        {
            global::System.Type[] @params = new global::System.Type[1];
            object[] paramValues = new object[1];
            @params[0] = typeof(string);
            paramValues[0] = credentialString;
            m_privateObject.Invoke(@"Load", @params, paramValues);
        }

        /// <summary>
        /// As with Load, this override runs when called through a base-class reference, and it
        /// returns the target's text via Invoke.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ToString@0")]
        public override string ToString()
        {
            global::System.Type[] @params = new global::System.Type[0];
            object[] paramValues = new object[0];
            return (string)(object)m_privateObject.Invoke(@"ToString", @params, paramValues);
        }

        /// <summary>
        /// Not virtual, unlike the inherited properties, so a further subclass can only hide it
        /// with new, not override it.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"UserName")]
        public string UserName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_UserName@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_UserName", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_UserName@1")]
            set
            {
                // A fixed string parameter type lets a null user name reach set_UserName as null,
                // just as in the other setters.
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_UserName", @params, paramValues);
            }
        }

        /// <summary>
        /// Forwards to get_Password and set_Password on the wrapped object. A null value passes
        /// through unchanged in both directions, because the parameter type is fixed and the cast
        /// to string accepts null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Password")]
        public string Password
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Password@0")]
            get
            {
                global::System.Type[] @params = new global::System.Type[0];
                object[] paramValues = new object[0];
                return (string)(object)m_privateObject.Invoke(@"get_Password", @params, paramValues);
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Password@1")]
            set
            {
                global::System.Type[] @params = new global::System.Type[1];
                object[] paramValues = new object[1];
                @params[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke(@"set_Password", @params, paramValues);
            }
        }
    }
}
