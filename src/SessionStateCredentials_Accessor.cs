/*
 * Gives tests reflective access to SessionStateCredentials, which extends the in-memory
 * credentials type. Its key, secret and token properties and its session field can be driven from
 * outside. A PrivateType resolved once in the static constructor backs AttachShadow. Every
 * property call goes through the inherited m_privateObject and invokes the real getter or setter
 * by name. Because these are overrides, code holding an InMemoryCredentials_Accessor also reaches
 * these reflective calls.
 */
namespace LinqToTwitter
{
    using System;
    using System.Web.Mvc;
    using System.Diagnostics.CodeAnalysis;

    using LinqToTwitter;

    using System.Diagnostics.CodeAnalysis;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Web.SessionState;

    /// <summary>
    ///This type is used to test the Shadowed type SessionStateCredentials.
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.SessionStateCredentials")]
    public class SessionStateCredentials_Accessor : InMemoryCredentials_Accessor
    {
        protected static PrivateType m_privateType;
        static SessionStateCredentials_Accessor()
        {
            // Resolves the derived type itself, so AttachShadow pairs objects with this type's
            // members rather than with the base type's.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SessionStateCredentials");
        }
        
        /// <summary>
        /// Hands the wrapper up the accessor chain, so the base accessor and this one work on the
        /// same wrapped object.
        /// </summary>
        public SessionStateCredentials_Accessor(PrivateObject a) : base(a){}
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SessionStateCredentials_Accessor AttachShadow(object a)
        {
            return new SessionStateCredentials_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Accessor for the property ConsumerKey {get; set;}
        ///</summary>
        [ShadowingAttribute("ConsumerKey")]
        public override string ConsumerKey
        {
            [ShadowingAttribute("get_ConsumerKey@0")]
            get
            {
                // Calls get_ConsumerKey, because a C# property is backed by a get_ and set_ method
                // pair. The empty type array selects the parameterless getter, which matches the
                // @0 in the shadowing name.
                Type[] types = new Type[0];
                object[] parameterValues = new object[0];
                return (string)m_privateObject.Invoke("get_ConsumerKey", types, parameterValues);
            }
            [ShadowingAttribute("set_ConsumerKey@1")]
            set
            {
                // A single string parameter type picks the one-argument setter. A null value is
                // passed through as it is, and whatever the real setter does with it applies.
                Type[] types = new Type[1];
                object[] parameterValues = new object[1];
                types[0] = typeof(string);
                parameterValues[0] = value;
                m_privateObject.Invoke("set_ConsumerKey", types, parameterValues);
            }
        }

        /// <summary>
        ///Accessor for the property ConsumerSecret {get; set;}
        ///</summary>
        [ShadowingAttribute("ConsumerSecret")]
        public override string ConsumerSecret
        {
            [ShadowingAttribute("get_ConsumerSecret@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameterValues = new object[0];
                return (string)m_privateObject.Invoke("get_ConsumerSecret", types, parameterValues);
            }
            [ShadowingAttribute("set_ConsumerSecret@1")]
            set
            {
                Type[] types = new Type[1];
                object[] parameterValues = new object[1];
                types[0] = typeof(string);
                parameterValues[0] = value;
                m_privateObject.Invoke("set_ConsumerSecret", types, parameterValues);
            }
        }

        /// <summary>
        ///Accessor for the property OAuthToken {get; set;}
        ///</summary>
        [ShadowingAttribute("OAuthToken")]
        public override string OAuthToken
        {
            [ShadowingAttribute("get_OAuthToken@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameterValues = new object[0];
                return (string)m_privateObject.Invoke("get_OAuthToken", types, parameterValues);
            }
            [ShadowingAttribute("set_OAuthToken@1")]
            set
            {
                // Same pattern as ConsumerKey: the method name, declared types and values must
                // stay in step, or the lookup fails at run time rather than when the code is
                // built.
                Type[] types = new Type[1];
                object[] parameterValues = new object[1];
                types[0] = typeof(string);
                parameterValues[0] = value;
                m_privateObject.Invoke("set_OAuthToken", types, parameterValues);
            }
        }

        /// <summary>
        ///Accessor for the property AccessToken {get; set;}
        ///</summary>
        [ShadowingAttribute("AccessToken")]
        public override string AccessToken
        {
            [ShadowingAttribute("get_AccessToken@0")]
            get
            {
                Type[] types = new Type[0];
                object[] parameterValues = new object[0];
                // The result is cast to string, and a null return passes through the cast
                // unchanged.
                return (string)m_privateObject.Invoke("get_AccessToken", types, parameterValues);
            }
            [ShadowingAttribute("set_AccessToken@1")]
            set
            {
                Type[] types = new Type[1];
                object[] parameterValues = new object[1];
                types[0] = typeof(string);
                parameterValues[0] = value;
                m_privateObject.Invoke("set_AccessToken", types, parameterValues);
            }
        }

        /// <summary>
        ///Reads and writes the m_session field directly, as a field has no get_ or set_ method
        ///</summary>
        [ShadowingAttribute("m_session")]
        public HttpSessionState m_session 
        {
            get
            {
                // Reads the private field directly rather than through any property. A test
                // therefore sees exactly the HttpSessionState the object holds, which may be null.
                return (HttpSessionState)m_privateObject.GetField("m_session");
            }
            set
            {
                // Replaces the object's session reference without running any constructor or
                // property logic of the credentials type.
                m_privateObject.SetField("m_session", value);
            }
        }
    }
}
