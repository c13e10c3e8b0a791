/*
 * Forwards calls to static members of the utilities type for tests. Every call here goes through
 * PrivateType.InvokeStatic, so no instance is needed. AttachShadow and the PrivateObject
 * constructor still allow wrapping an instance if one is supplied. AppendQueryString,
 * BuildQueryString and GetFileBytes pass their arguments as given and cast the target's result to
 * Uri, string or byte array.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    
    
    [ShadowingAttribute("LinqToTwitter.Utilities")]
    public class Utilities_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Utilities_Accessor()
        {
            // Resolves the utilities type by full name in the named assembly; every static call
            // below depends on this lookup.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Utilities");
        }

        public Utilities_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Utilities_Accessor AttachShadow(object ownerObject)
        {
            return new Utilities_Accessor(new PrivateObject(ownerObject, m_privateType));
        }

        /// <summary>
        /// The parameters argument is forwarded as given, so a lazy sequence is enumerated only
        /// inside the target method.
        /// </summary>
        [ShadowingAttribute("AppendQueryString@2")]
        public static System.Uri AppendQueryString(System.Uri requestUri, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> parameters)
        {
            // Both types are listed in declaration order, matching the order of the values in the
            // array below.
            Type[] paramSig = new Type[] {
                    typeof(System.Uri),
                    typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>)};
            object[] paramVals = new object[] {
                    requestUri,
                    parameters};
            return ((System.Uri)(m_privateType.InvokeStatic("AppendQueryString", paramSig, paramVals)));
        }

        [ShadowingAttribute("BuildQueryString@1")]
        public static string BuildQueryString(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> parameters)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>)};
            object[] paramVals = new object[] {
                    parameters};
            return ((string)(m_privateType.InvokeStatic("BuildQueryString", paramSig, paramVals)));
        }

        [ShadowingAttribute("GetFileBytes@1")]
        public static byte[] GetFileBytes(string filePath)
        {
            Type[] paramSig = new Type[] {
                    typeof(string)};
            object[] paramVals = new object[] {
                    filePath};
            // The returned object is cast to a byte array; a null result stays null.
            return ((byte[])(m_privateType.InvokeStatic("GetFileBytes", paramSig, paramVals)));
        }
    }
}
