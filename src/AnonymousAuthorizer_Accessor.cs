/*
 * Wraps the library's anonymous sign-in handler so a test can call its Authorize, Get and two Post
 * methods by reflection. AttachShadow pairs a target with the type description loaded in the
 * static constructor. Each method forwards its arguments, described by a type array and a value
 * array, to the wrapped object's Invoke, then casts the returned object to the request or response
 * type it declares.
 */
namespace LinqToTwitter 
{
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using System.Net;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Runtime.CompilerServices;

    [ShadowingAttribute(@"LinqToTwitter.AnonymousAuthorizer")]
    public class AnonymousAuthorizer_Accessor : OAuthAuthorizer_Accessor
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static AnonymousAuthorizer_Accessor()
        {
            // Any exception while loading the type here surfaces as TypeInitializationException
            // whenever this class is used.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.AnonymousAuthorizer");
        }
        
        public AnonymousAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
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
        
        public static AnonymousAuthorizer_Accessor AttachShadow(object obj)
        {
            return new AnonymousAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [ShadowingAttribute(@"Authorize@0")]
        public void Authorize()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke(@"Authorize", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"Get@1")]
        public WebRequest Get(string url)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = url;
            return ((WebRequest)(this.m_privateObject.Invoke(@"Get", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"Post@1")]
        public HttpWebRequest Post(string url)
        {
            // A single string type selects the one-argument Post, which yields a request; the
            // two-argument form below yields a response instead.
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = url;
            return ((HttpWebRequest)(this.m_privateObject.Invoke(@"Post", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute(@"Post@2")]
        public HttpWebResponse Post(string url, Dictionary<string, string> args)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            // The dictionary type must be Dictionary<string, string> itself for the two-argument
            // overload to match. Because that type is given explicitly, args may be null.
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramValues[0] = url;
            paramValues[1] = args;
            // This cast throws InvalidCastException if the target returns any non-null object that
            // is not an HttpWebResponse.
            return ((HttpWebResponse)(this.m_privateObject.Invoke(@"Post", paramTypes, paramValues)));
        }
    }
}
