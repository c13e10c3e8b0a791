/*
 * Wraps the library's web sign-in handler so a test can reach, by reflection, its callback address
 * and redirect action properties and its begin, complete and plain authorize methods. AttachShadow
 * pairs a target object with the type description loaded once in the static constructor. Every
 * member forwards its accessor or method name, a parameter-type array and a value array to the
 * wrapped object's Invoke, then casts the return value to the declared type.
 */
namespace LinqToTwitter 
{
    using System;
    using System.Security.Cryptography;
    using System.Xml.XPath;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Runtime.CompilerServices;

    [ShadowingAttribute(@"LinqToTwitter.WebAuthorizer")]
    public class WebAuthorizer_Accessor : OAuthAuthorizer_Accessor
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static WebAuthorizer_Accessor()
        {
            // Any exception while loading the type here surfaces as TypeInitializationException on
            // every use of this class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.WebAuthorizer");
        }
        
        public WebAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static WebAuthorizer_Accessor AttachShadow(object obj)
        {
            return new WebAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [ShadowingAttribute(@"Authorize@0")]
        public void Authorize()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke(@"Authorize", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"Callback")]
        public Uri Callback
        {
            [ShadowingAttribute(@"get_Callback@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // A null Uri passes through this cast unchanged.
                return ((Uri)(this.m_privateObject.Invoke(@"get_Callback", paramTypes, paramValues)));
            }
            [ShadowingAttribute(@"set_Callback@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(Uri);
                paramValues[0] = value;
                this.m_privateObject.Invoke(@"set_Callback", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute(@"PerformRedirect")]
        public Action<string> PerformRedirect
        {
            [ShadowingAttribute(@"get_PerformRedirect@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((Action<string>)(this.m_privateObject.Invoke(@"get_PerformRedirect", paramTypes, paramValues)));
            }
            [ShadowingAttribute(@"set_PerformRedirect@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The setter is matched by its exact parameter type, so Action<string> must be
                // stated even when value is null.
                paramTypes[0] = typeof(Action<string>);
                paramValues[0] = value;
                this.m_privateObject.Invoke(@"set_PerformRedirect", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute(@"BeginAuthorization@1")]
        public void BeginAuthorization(Uri callback)
        {
            // Two overloads share the name BeginAuthorization, so the type array, not the name,
            // decides which one runs. A single Uri selects the one-argument form.
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(Uri);
            paramValues[0] = callback;
            this.m_privateObject.Invoke(@"BeginAuthorization", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"BeginAuthorization@2")]
        public void BeginAuthorization(Uri callback, bool forceLogin)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Uri);
            // With the types Uri and bool, the two-argument overload is chosen; forceLogin is
            // boxed into the value array.
            paramTypes[1] = typeof(bool);
            paramValues[0] = callback;
            paramValues[1] = forceLogin;
            this.m_privateObject.Invoke(@"BeginAuthorization", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"CompleteAuthorization@1")]
        public bool CompleteAuthorization(Uri callback)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(Uri);
            paramValues[0] = callback;
            // The returned object is unboxed to bool, so the target method must hand back a bool
            // value.
            return ((bool)(this.m_privateObject.Invoke(@"CompleteAuthorization", paramTypes, paramValues)));
        }
    }
}
