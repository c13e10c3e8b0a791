/*
 * Wraps an instance of LinqToTwitter.ITwitterAuthorizer so tests can reach its members through
 * reflection. The static constructor resolves the target type once into m_privateType.
 * AttachShadow, or the constructor, then pairs an instance with that type in a PrivateObject,
 * which BaseShadow keeps as m_privateObject. Each method and property accessor packs its parameter
 * types and argument values into two parallel arrays and passes them, with the member name, to
 * m_privateObject.Invoke, then casts the returned object back. Beyond the shared PrivateType and
 * the per-instance PrivateObject no state is held, so once an instance exists its members can be
 * called in any order.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Satisfies ITwitterAuthorizer_Accessor by forwarding every member to the wrapped object. All
    /// members are virtual, so a subclass can replace any single forwarding call and leave the rest
    /// unchanged.
    /// </summary>
    public class ITwitterAuthorizer_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ITwitterAuthorizer_Accessor
    {
        
        /// <summary>
        /// The PrivateType of the shadowed type, built once so that calls need not resolve it again
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used. If the named assembly or type cannot be
        /// loaded, the PrivateType constructor throws here, and the runtime then raises a
        /// TypeInitializationException on this use and every later use of the class.
        /// </summary>
        static ITwitterAuthorizer_Impl()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ITwitterAuthorizer");
        }
        
        /// <summary>
        /// Takes a PrivateObject that is already built; BaseShadow stores it as m_privateObject.
        /// Every forwarding member below depends on it, so it must wrap an object of the shadowed
        /// type.
        /// </summary>
        public ITwitterAuthorizer_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Hands out the cached PrivateType, so a caller can build its own PrivateObject or reach
        /// static members without resolving the type again.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Binds the given object to the cached type and returns a new shadow. Each call creates a
        /// fresh PrivateObject, so two shadows of the same object share nothing except the object
        /// itself.
        /// </summary>
        public static ITwitterAuthorizer_Impl AttachShadow(object a)
        {
            return new ITwitterAuthorizer_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Each shadowing key is the member name, an @, and the number of parameters; in every case
        /// shown the number equals the length of the type array. Here it is 0, so both arrays are
        /// empty but must still be passed.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Authorize@0")]
        public virtual void Authorize()
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[0];
            param1 = new object[0];
            // Invoke looks up a method whose parameter types equal the param array. An empty array
            // therefore selects the parameterless Authorize and never an overload that takes
            // arguments.
            m_privateObject.Invoke("Authorize", param, param1);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Get@1")]
        public virtual System.Net.WebRequest Get(string url)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            // The declared type is supplied separately from the value, so a null url still
            // resolves to Get(string). The lookup never depends on the runtime type of the
            // argument.
            param[0] = typeof(string);
            param1[0] = url;
            // The cast accepts any WebRequest the target returns, including a derived request
            // type. A null result passes the cast unchanged.
            return ((System.Net.WebRequest)(m_privateObject.Invoke("Get", param, param1)));
        }
        
        /// <summary>
        /// The target has two Post overloads. This one-element type array selects Post(string),
        /// whose result is cast to a request rather than a response.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Post@1")]
        public virtual System.Net.HttpWebRequest Post(string url)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[1];
            param1 = new object[1];
            param[0] = typeof(string);
            param1[0] = url;
            return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("Post", param, param1)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Post@2")]
        public virtual System.Net.HttpWebResponse Post(string url, System.Collections.Generic.Dictionary<string, string> args)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[2];
            param1 = new object[2];
            param[0] = typeof(string);
            // The type array fixes the lookup to a parameter declared exactly as
            // Dictionary<string, string>. The argument itself may be null or any instance
            // assignable to that type.
            param[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
            param1[0] = url;
            param1[1] = args;
            // This two-argument overload yields an HttpWebResponse, unlike Post(string) above,
            // which yields an HttpWebRequest.
            return ((System.Net.HttpWebResponse)(m_privateObject.Invoke("Post", param, param1)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostAsync@2")]
        public virtual System.Net.HttpWebRequest PostAsync(string url, System.Collections.Generic.Dictionary<string, string> args)
        {
            System.Type[] param;
            object[] param1;
            param = new System.Type[2];
            param1 = new object[2];
            param[0] = typeof(string);
            param[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
            param1[0] = url;
            param1[1] = args;
            // PostAsync takes the same two arguments as Post(string, Dictionary), but its result
            // is cast to HttpWebRequest instead of HttpWebResponse.
            return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("PostAsync", param, param1)));
        }
        
        /// <summary>
        /// Gets or sets the IsAuthorized
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsAuthorized")]
        public virtual bool IsAuthorized
        {
            // Only the getter is forwarded, so tests can read the authorization flag through this
            // wrapper but cannot set it. The getter is reached by its accessor method name
            // get_IsAuthorized.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsAuthorized@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Invoke returns a boxed bool, and the cast unboxes it. A null result would throw
                // NullReferenceException at this cast.
                return ((bool)(m_privateObject.Invoke("get_IsAuthorized", param, param1)));
            }
        }
        
        /// <summary>
        /// Gets or sets the UserId
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserId")]
        public virtual string UserId
        {
            // Read-only in this wrapper. The OAuthAuthorizer shadow also forwards set_UserId.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserId@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserId", param, param1)));
            }
        }
        
        /// <summary>
        /// Gets or sets the ScreenName
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public virtual string ScreenName
        {
            // Read-only here as well. ScreenName has no forwarded setter in this wrapper.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", param, param1)));
            }
        }
        
        /// <summary>
        /// Gets or sets the ReadWriteTimeout
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReadWriteTimeout")]
        public virtual System.TimeSpan ReadWriteTimeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ReadWriteTimeout@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The cast unboxes the TimeSpan that the accessor returns; unboxing succeeds only
                // for that exact type.
                return ((System.TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ReadWriteTimeout@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // typeof(TimeSpan) keeps the lookup on set_ReadWriteTimeout(TimeSpan); the value
                // is boxed when it is stored into param1.
                param[0] = typeof(System.TimeSpan);
                param1[0] = value;
                m_privateObject.Invoke("set_ReadWriteTimeout", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the Timeout
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Timeout")]
        public virtual System.TimeSpan Timeout
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Timeout@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((System.TimeSpan)(m_privateObject.Invoke("get_Timeout", param, param1)));
            }
            // Same pattern as ReadWriteTimeout: the TimeSpan value is boxed into param1 and
            // matched by its declared type.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Timeout@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(System.TimeSpan);
                param1[0] = value;
                m_privateObject.Invoke("set_Timeout", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the UserAgent
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserAgent")]
        public virtual string UserAgent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserAgent@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserAgent", param, param1)));
            }
            // A null value is passed through as it is. The explicit typeof(string) lets Invoke
            // find set_UserAgent even though null carries no runtime type.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserAgent@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                m_privateObject.Invoke("set_UserAgent", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the UseCompression
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UseCompression")]
        public virtual bool UseCompression
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UseCompression@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_UseCompression", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UseCompression@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // param[0] must stay typeof(bool); a setter lookup with any other type finds no
                // set_UseCompression to call.
                param[0] = typeof(bool);
                param1[0] = value;
                m_privateObject.Invoke("set_UseCompression", param, param1);
            }
        }
    }
}
