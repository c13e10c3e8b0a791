/*
 * Lets unit tests drive the simple user-name-and-password authorizer, including its non-public
 * members, through reflection on a wrapped instance. A test gets a wrapper from the constructor or
 * from AttachShadow. Each instance member then fills a Type array with the target's parameter
 * types and an object array with the argument values, in matching order, and calls Invoke on the
 * wrapped object by member name. Property access goes through the get_ and set_ accessor methods,
 * so the wrapped type's accessor logic runs. Three members are virtual so the derived wrapper can
 * override them.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Windows.Forms;
    [ShadowingAttribute("LinqToTwitter.UsernamePasswordSimpleAuthorization")]
    public class UsernamePasswordSimpleAuthorization_Accessor : BaseShadow, ITwitterAuthorization_Accessor
    {
        /// <summary>
        /// Describes the wrapped type for name-based lookups; the derived wrapper hides this field
        /// with its own, so each class keeps a separate value.
        /// </summary>
        protected static PrivateType m_privateType;

        static UsernamePasswordSimpleAuthorization_Accessor()
        {
            // Set once by the static constructor before any member is used; if the names in these
            // strings do not match a loadable type, the failure appears only when the class is
            // first touched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.11.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UsernamePasswordSimpleAuthorization");
        }

        /// <summary>
        /// The PrivateObject goes to the base class, which keeps it as the object that every Invoke
        /// in this class targets.
        /// </summary>
        public UsernamePasswordSimpleAuthorization_Accessor(PrivateObject a) : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static UsernamePasswordSimpleAuthorization_Accessor AttachShadow(object a)
        {
            // Wraps a live object, so the test and the wrapper share one instance, and state
            // changed through the wrapper is seen by the code under test.
            return new UsernamePasswordSimpleAuthorization_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("CachedCredentialsAvailable")]
        public virtual bool CachedCredentialsAvailable
        {
            [ShadowingAttribute("get_CachedCredentialsAvailable@0")]
            get
            {
                // Zero-length arrays mark a call with no arguments; the number after the @ in each
                // shadowing name matches this argument count.
                Type[] a = new Type[0];
                object[] b = new object[0];
                // The result comes back as object and is unboxed to bool; a null result would
                // throw NullReferenceException, because a null reference cannot be unboxed to a
                // value type.
                return ((bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", a, b)));
            }
        }

        [ShadowingAttribute("ClearCachedCredentials@0")]
        public virtual void ClearCachedCredentials()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            // No result is read; the call is made only for its effect on the wrapped object's
            // state.
            m_privateObject.Invoke("ClearCachedCredentials", a, b);
            return;
        }

        [ShadowingAttribute("SignOn@0")]
        public virtual void SignOn()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            // Virtual, like the two members above, so the derived wrapper's override is the one
            // called when a test holds it through this type.
            m_privateObject.Invoke("SignOn", a, b);
            return;
        }

        [ShadowingAttribute("ValidateCredentials@2")]
        public void ValidateCredentials(string userName, string password)
        {
            // Both parameters are strings, so the type array cannot catch swapped arguments; b[0]
            // must hold the user name and b[1] the password, or the target sees them the other way
            // round.
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(string);
            b[0] = userName;
            b[1] = password;
            m_privateObject.Invoke("ValidateCredentials", a, b);
            return;
        }

        [ShadowingAttribute("SignOff@0")]
        public void SignOff()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            // Takes no arguments, so the empty arrays resolve the single parameterless SignOff.
            m_privateObject.Invoke("SignOff", a, b);
            return;
        }

        [ShadowingAttribute("Get@2")]
        public HttpWebRequest Get(Uri requestUri, IDictionary<string, string> args)
        {
            // The second entry names the interface type IDictionary<string, string> and not a
            // concrete dictionary class, since the overload is matched on declared parameter
            // types.
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(Uri);
            a[1] = typeof(IDictionary<string, string>);
            b[0] = requestUri;
            b[1] = args;
            // The returned request is cast back from object; a test can inspect its settings
            // without sending it.
            return ((HttpWebRequest)(m_privateObject.Invoke("Get", a, b)));
        }

        [ShadowingAttribute("Post@1")]
        public HttpWebRequest Post(Uri requestUri)
        {
            // Post has two overloads, and the length of this type array chooses between them: one
            // Uri argument selects the overload that returns a request.
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(Uri);
            b[0] = requestUri;
            return ((HttpWebRequest)(m_privateObject.Invoke("Post", a, b)));
        }

        [ShadowingAttribute("Post@2")]
        public HttpWebResponse Post(Uri requestUri, IDictionary<string, string> args)
        {
            // Two arguments select the other Post overload, whose result is cast to
            // HttpWebResponse instead of HttpWebRequest, so the two casts must stay paired with
            // their array lengths.
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(Uri);
            a[1] = typeof(IDictionary<string, string>);
            b[0] = requestUri;
            b[1] = args;
            return ((HttpWebResponse)(m_privateObject.Invoke("Post", a, b)));
        }

        [ShadowingAttribute("InitializeRequest@1")]
        public void InitializeRequest(HttpWebRequest request)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // HttpWebRequest is a class, so the target receives the caller's own request object,
            // and any headers or settings it applies are visible to the test afterwards.
            a[0] = typeof(HttpWebRequest);
            b[0] = request;
            m_privateObject.Invoke("InitializeRequest", a, b);
            return;
        }

        [ShadowingAttribute("UserName")]
        public string UserName
        {
            [ShadowingAttribute("get_UserName@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Calls the getter method directly, so any logic in the wrapped property's getter
                // runs, unlike a raw field read.
                return ((string)(m_privateObject.Invoke("get_UserName", a, b)));
            }
            [ShadowingAttribute("set_UserName@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                // The setter's one parameter is typed string; passing null is still resolved by
                // this type entry, because the value itself carries no type.
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_UserName", a, b);
                return;
            }
        }

        [ShadowingAttribute("BaseUrl")]
        public string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Read back through the getter, so a test sees the value after any change the
                // wrapped setter makes.
                return ((string)(m_privateObject.Invoke("get_BaseUrl", a, b)));
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_BaseUrl", a, b);
                return;
            }
        }

        [ShadowingAttribute("Password")]
        public string Password
        {
            [ShadowingAttribute("get_Password@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Returned as a string, just as it is stored or computed by the wrapped object.
                return ((string)(m_privateObject.Invoke("get_Password", a, b)));
            }
            [ShadowingAttribute("set_Password@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Password", a, b);
                return;
            }
        }

        [ShadowingAttribute("UserAgent")]
        public string UserAgent
        {
            [ShadowingAttribute("get_UserAgent@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserAgent", a, b)));
            }
            [ShadowingAttribute("set_UserAgent@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_UserAgent", a, b);
                return;
            }
        }

        [ShadowingAttribute("UseCompression")]
        public bool UseCompression
        {
            [ShadowingAttribute("get_UseCompression@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_UseCompression", a, b)));
            }
            [ShadowingAttribute("set_UseCompression@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                // Casting to object boxes the bool so that it fits the argument array; the typeof
                // entry above is what picks the bool setter.
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_UseCompression", a, b);
                return;
            }
        }

        [ShadowingAttribute("UseProxy")]
        public bool UseProxy
        {
            [ShadowingAttribute("get_UseProxy@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Unboxed to bool; the same null rule as the other value-typed getters applies.
                return ((bool)(m_privateObject.Invoke("get_UseProxy", a, b)));
            }
            [ShadowingAttribute("set_UseProxy@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_UseProxy", a, b);
                return;
            }
        }

        [ShadowingAttribute("ProxyAddress")]
        public string ProxyAddress
        {
            [ShadowingAttribute("get_ProxyAddress@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_ProxyAddress", a, b)));
            }
            [ShadowingAttribute("set_ProxyAddress@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_ProxyAddress", a, b);
                return;
            }
        }

        [ShadowingAttribute("ProxyPort")]
        public int ProxyPort
        {
            [ShadowingAttribute("get_ProxyPort@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Unboxed to int; the object must hold a boxed int exactly, since unboxing does
                // not convert between numeric types.
                return ((int)(m_privateObject.Invoke("get_ProxyPort", a, b)));
            }
            [ShadowingAttribute("set_ProxyPort@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                // The int is boxed here and matched against the setter's int parameter, so no
                // range check happens in the wrapper itself.
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_ProxyPort", a, b);
                return;
            }
        }

        [ShadowingAttribute("Timeout")]
        public TimeSpan Timeout
        {
            [ShadowingAttribute("get_Timeout@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // TimeSpan is a struct, so the unboxed value is a copy, and changing it does not
                // alter the wrapped object.
                return ((TimeSpan)(m_privateObject.Invoke("get_Timeout", a, b)));
            }
            [ShadowingAttribute("set_Timeout@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(TimeSpan);
                // Boxing copies the TimeSpan value; the wrapped setter receives that copy.
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_Timeout", a, b);
                return;
            }
        }

        [ShadowingAttribute("ReadWriteTimeout")]
        public TimeSpan ReadWriteTimeout
        {
            [ShadowingAttribute("get_ReadWriteTimeout@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Follows the same unboxing path as Timeout, through a separate accessor pair.
                return ((TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", a, b)));
            }
            [ShadowingAttribute("set_ReadWriteTimeout@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(TimeSpan);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_ReadWriteTimeout", a, b);
                return;
            }
        }

        [ShadowingAttribute("UserId")]
        public string UserId
        {
            [ShadowingAttribute("get_UserId@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Returned as string, in the same form the wrapped getter produces.
                return ((string)(m_privateObject.Invoke("get_UserId", a, b)));
            }
            [ShadowingAttribute("set_UserId@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_UserId", a, b);
                return;
            }
        }

        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", a, b)));
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_ScreenName", a, b);
                return;
            }
        }

        [ShadowingAttribute("IsAuthorized")]
        public bool IsAuthorized
        {
            [ShadowingAttribute("get_IsAuthorized@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Lets a test read the authorization flag.
                return ((bool)(m_privateObject.Invoke("get_IsAuthorized", a, b)));
            }
            [ShadowingAttribute("set_IsAuthorized@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = ((object)(value));
                // Writing the flag through the setter lets a test force the authorized state
                // without signing on.
                m_privateObject.Invoke("set_IsAuthorized", a, b);
                return;
            }
        }

        [ShadowingAttribute("AuthenticationTarget")]
        public string AuthenticationTarget
        {
            [ShadowingAttribute("get_AuthenticationTarget@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Read through the accessor, as with the other string properties.
                return ((string)(m_privateObject.Invoke("get_AuthenticationTarget", a, b)));
            }
            [ShadowingAttribute("set_AuthenticationTarget@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // The one-element arrays pair a string type with the value, which selects
                // set_AuthenticationTarget on the wrapped object.
                m_privateObject.Invoke("set_AuthenticationTarget", a, b);
                return;
            }
        }
    }
}
