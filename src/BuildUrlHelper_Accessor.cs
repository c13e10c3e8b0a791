/*
 * Lets tests call BuildUrlHelper's hidden static TransformIDUrl method through a PrivateType
 * resolved once in the static constructor. There is no parameterless constructor, so an instance
 * comes only from AttachShadow or a supplied PrivateObject. The one member shown is static anyway.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Diagnostics.CodeAnalysis;

    using LinqToTwitter;

    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///This type is used to test the Shadowed type BuildUrlHelper.
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.BuildUrlHelper")]
    public class BuildUrlHelper_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static BuildUrlHelper_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.BuildUrlHelper");
        }
        
        public BuildUrlHelper_Accessor(PrivateObject a) : base(a){}
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static BuildUrlHelper_Accessor AttachShadow(object a)
        {
            return new BuildUrlHelper_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Accessor for the method TransformIDUrl
        ///</summary>
        [ShadowingAttribute("TransformIDUrl@2")]
        public static string TransformIDUrl(Dictionary<string,string> parameters, string url)
        {
            // The parameter types are passed alongside the values so the lookup matches the exact
            // two-argument signature; the @2 in the shadowing name is that count. A null
            // dictionary or url still resolves, because the method is chosen by the declared
            // types, not by the values.
            Type[] types = new Type[2];
            object[] parameterValues = new object[2];
            types[0] = typeof(Dictionary<string,string>);
            types[1] = typeof(string);
            parameterValues[0] = parameters;
            parameterValues[1] = url;
            return (string)m_privateType.InvokeStatic("TransformIDUrl", types, parameterValues);
        }
    }
}
