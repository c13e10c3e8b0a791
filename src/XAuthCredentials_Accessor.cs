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
