/*
 * Gives tests reflective access to a request processor for one element type T. Through it a test
 * can turn a query lambda into a parameter dictionary, turn that dictionary into a URL string, and
 * turn a response string into a List<T>. It can also read and write BaseUrl. Each closed type
 * IRequestProcessor_Impl<T> gets its own static m_privateType, set in its own static constructor.
 * AttachShadow wraps a live processor with that type, so every member forwards by name through
 * PrivateObject.Invoke.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// The backtick suffix is the CLR name for a generic type with one type parameter.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.IRequestProcessor`1")]
    public class IRequestProcessor_Impl<T> : BaseShadow, LinqToTwitter.IRequestProcessor_Accessor<T>
    {
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		static IRequestProcessor_Impl()
        {
		    // The target name is the FullName of what GetTargetType returns for the closed
		    // accessor type of the current T. Each T therefore resolves its own target type name.
		    m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(IRequestProcessor_Impl<>).MakeGenericType(typeof(T))).FullName);
        }
		#endregion
        
		#region Accessor Constructor

        public IRequestProcessor_Impl(PrivateObject target)
            :
                base(target)
        {
        }

		#endregion

		#region Attach Accessor Shadow

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static IRequestProcessor_Impl<T> AttachShadow(object target)
        {
            var accessor = new IRequestProcessor_Impl<T>(new PrivateObject(target, m_privateType));
            return accessor;
        }
        
		#endregion

		#region Accessor Methods

        [ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            object[] paramArray = new object[] {lambdaExpression};
            // The parameter type is listed explicitly, so a null lambda still selects
            // GetParameters(LambdaExpression) and reaches the target as null.
            var res = (System.Collections.Generic.Dictionary<string, string>)m_privateObject.Invoke("GetParameters", new Type[] {typeof(System.Linq.Expressions.LambdaExpression)}, paramArray);
            return res;
        }

        [ShadowingAttribute("BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            object[] paramArray = new object[] {parameters};
            var res = (string)m_privateObject.Invoke("BuildURL", new Type[] {typeof(System.Collections.Generic.Dictionary<string, string>)}, paramArray);
            return res;
        }

        [ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string twitterResponse)
        {
            object[] paramArray = new object[] {twitterResponse};
            // Invoke returns object. The final cast passes null through and throws
            // InvalidCastException if the target returns anything other than a List<T>.
            var res = m_privateObject.Invoke("ProcessResults", new Type[] {typeof(string)}, paramArray);
            var type = typeof(System.Collections.Generic.List<T>);
            if (type.IsSubclassOf(typeof(BaseShadow)))
            {
                var attachShadow = type.GetMethod("AttachShadow");
                object[] attachParams = new object[] { res };
                res = attachShadow.Invoke(null, attachParams);
            }

            return (System.Collections.Generic.List<T>)res;
        }

        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (string)m_privateObject.Invoke("get_BaseUrl", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                object[] paramArray = new object[] { value };
                // Naming typeof(string) lets a null BaseUrl reach set_BaseUrl(string), since the
                // type could not be taken from a null value.
                m_privateObject.Invoke("set_BaseUrl", new Type[] {typeof(string)}, paramArray);
            }
        }

		#endregion
    }
}
