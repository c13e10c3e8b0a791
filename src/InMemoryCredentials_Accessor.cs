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
}
