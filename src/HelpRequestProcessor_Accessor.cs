/*
 * Gives tests reflective access to the help request processor, using the same forwarding pattern
 * as the other processor accessors. Each member builds a signature array and an argument array and
 * hands them to the wrapped PrivateObject, which calls the matching member on the real instance.
 * The static PrivateType is resolved once per T before any wrapper exists. AttachShadow binds a
 * wrapper to a processor, so a BaseUrl set through it lives on that processor's state.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Cryptography;


    [ShadowingAttribute("LinqToTwitter.HelpRequestProcessor`1")]
    public class HelpRequestProcessor_Accessor<T> : BaseShadow, LinqToTwitter.IRequestProcessor_Accessor<T>
    {
        /// <summary>
        /// One PrivateType exists per closed generic type and is shared by every wrapper built for
        /// that T.
        /// </summary>
        protected static PrivateType m_privateType;

        static HelpRequestProcessor_Accessor()
        {
            // Builds the accessor type closed over T and resolves the matching processor type by
            // full name in the named assembly. If that name does not resolve, the type initializer
            // throws and every use of this class fails.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(HelpRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }

        public HelpRequestProcessor_Accessor(PrivateObject shadowObject) : 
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

        /// <summary>
        /// The PrivateObject keeps the given instance, so calls through the accessor act on that
        /// processor itself.
        /// </summary>
        public static HelpRequestProcessor_Accessor<T> AttachShadow(object ownerObject)
        {
            return new HelpRequestProcessor_Accessor<T>(new PrivateObject(ownerObject, m_privateType));
        }

        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                Type[] paramSig = new Type[0];
                object[] paramVals = new object[0];
                // Casts the reflected result to string; a null BaseUrl comes back as null.
                return ((string)(this.m_privateObject.Invoke("get_BaseUrl", paramSig, paramVals)));
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                Type[] paramSig = new Type[] {
                        typeof(string)};
                object[] paramVals = new object[] {
                        value};
                // The setter returns nothing, so the result of Invoke is dropped.
                this.m_privateObject.Invoke("set_BaseUrl", paramSig, paramVals);
            }
        }

        [ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Linq.Expressions.LambdaExpression)};
            object[] paramVals = new object[] {
                    lambdaExpression};
            return ((System.Collections.Generic.Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", paramSig, paramVals)));
        }

        [ShadowingAttribute("BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Collections.Generic.Dictionary<string, string>)};
            object[] paramVals = new object[] {
                    parameters};
            return ((string)(this.m_privateObject.Invoke("BuildURL", paramSig, paramVals)));
        }

        [ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseXml)
        {
            Type[] paramSig = new Type[] {
                    typeof(string)};
            object[] paramVals = new object[] {
                    responseXml};
            // Holds the raw return of the processor's ProcessResults, still typed as object.
            object result = this.m_privateObject.Invoke("ProcessResults", paramSig, paramVals);
            Type resultType = typeof(System.Collections.Generic.List<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                result = attachShadow.Invoke(null, new object[] {
                        result});
            }
            return ((System.Collections.Generic.List<T>)(result));
        }
    }
}
