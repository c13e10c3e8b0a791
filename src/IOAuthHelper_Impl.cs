/*
 * Lets tests call GetResponse on an object of the library's hidden sign-in helper interface
 * through reflection, passing an HttpWebRequest and getting back the HttpWebResponse the wrapped
 * object returns.
 */
namespace LinqToTwitter
{
    #region namespaces

    using System;
    using System.Net;
    using System.Web.Security;
    using LinqToTwitter;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    #endregion

    /// <summary>
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.IOAuthHelper'
    ///</summary>
    public class IOAuthHelper_Impl : BaseShadow, IOAuthHelper_Accessor
    {
        protected static PrivateType m_privateType;
        static IOAuthHelper_Impl()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.IOAuthHelper");
        }
        public IOAuthHelper_Impl(PrivateObject privateObject)
            : base(privateObject)
        {
        }
        public static PrivateType ShadowedType
        {
            
            get
            {
                return m_privateType;
            }
        }
        public static IOAuthHelper_Impl AttachShadow(object target)
        {
            return new IOAuthHelper_Impl(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Function 'GetResponse@1'.  Original function = 'GetResponse'
        ///</summary>
        [ShadowingAttribute("GetResponse@1")]
        public virtual HttpWebResponse GetResponse(HttpWebRequest req)
        {
            // The method is virtual, so a class derived from this one can replace the reflective
            // call, for example to return a prepared response without going to the network.
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(HttpWebRequest);
            ParamValues[0] = req;
            // The object returned by the wrapped GetResponse is cast to HttpWebResponse; a result
            // of any other type throws InvalidCastException here.
            return (HttpWebResponse)m_privateObject.Invoke("GetResponse", ParamTypes, ParamValues);
        }
    }
}
