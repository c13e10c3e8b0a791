/*
 * Gives tests a reflective handle on the query provider, and itself implements IQueryProvider so
 * it can stand wherever a provider is expected. Every call is forwarded to the wrapped instance.
 * CreateQuery and Execute each come in a plain form and a generic form. The generic forms pass the
 * type argument as an extra generic signature so the matching generic method is chosen. Context
 * reads or replaces the wrapped provider's context object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Cryptography;

    
    [ShadowingAttribute("LinqToTwitter.TwitterQueryProvider")]
    public class TwitterQueryProvider_Accessor : BaseShadow, System.Linq.IQueryProvider
    {
        protected static PrivateType m_privateType;

        static TwitterQueryProvider_Accessor()
        {
            // Resolves the provider type by full name in the named assembly before any wrapper is
            // created.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterQueryProvider");
        }

        public TwitterQueryProvider_Accessor(PrivateObject shadowObject) : 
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
        /// Binds an existing provider, so queries created through the accessor come from that
        /// instance.
        /// </summary>
        public static TwitterQueryProvider_Accessor AttachShadow(object ownerObject)
        {
            return new TwitterQueryProvider_Accessor(new PrivateObject(ownerObject, m_privateType));
        }

        [ShadowingAttribute("CreateQuery@1")]
        public System.Linq.IQueryable CreateQuery(System.Linq.Expressions.Expression expression)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Linq.Expressions.Expression)};
            object[] paramVals = new object[] {
                    expression};
            return ((System.Linq.IQueryable)(this.m_privateObject.Invoke("CreateQuery", paramSig, paramVals)));
        }

        /// <summary>
        /// Shares its shadowing name with the non-generic overload; the two are told apart by the
        /// generic signature passed below.
        /// </summary>
        [ShadowingAttribute("CreateQuery@1")]
        public System.Linq.IQueryable<TResult> CreateQuery<TResult>(System.Linq.Expressions.Expression expression)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Linq.Expressions.Expression)};
            object[] paramVals = new object[] {
                    expression};
            // Supplies TResult as the method's type argument, so the reflected call picks the
            // generic CreateQuery and closes it over TResult.
            Type[] genericSig = new Type[] {
                    typeof(TResult)};
            // This Invoke overload takes the generic arguments along with the parameter types and
            // values.
            object result = this.m_privateObject.Invoke("CreateQuery", paramSig, paramVals, genericSig);
            Type resultType = typeof(System.Linq.IQueryable<TResult>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                result = attachShadow.Invoke(null, new object[] {
                        result});
            }
            return ((System.Linq.IQueryable<TResult>)(result));
        }

        [ShadowingAttribute("Execute@1")]
        public object Execute(System.Linq.Expressions.Expression expression)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Linq.Expressions.Expression)};
            object[] paramVals = new object[] {
                    expression};
            // Returns the target's result unchanged as object, with no cast.
            return this.m_privateObject.Invoke("Execute", paramSig, paramVals);
        }

        [ShadowingAttribute("Execute@1")]
        public TResult Execute<TResult>(System.Linq.Expressions.Expression expression)
        {
            Type[] paramSig = new Type[] {
                    typeof(System.Linq.Expressions.Expression)};
            object[] paramVals = new object[] {
                    expression};
            Type[] genericSig = new Type[] {
                    typeof(TResult)};
            // Looks the method up by its interface-qualified name, which is how an explicitly
            // implemented interface method is named in metadata. The result is then cast to
            // TResult, so a null result throws when TResult is a value type.
            return ((TResult)(this.m_privateObject.Invoke("System.Linq.IQueryProvider.Execute", paramSig, paramVals, genericSig)));
        }

        [ShadowingAttribute("Context")]
        public LinqToTwitter.TwitterContext Context
        {
            [ShadowingAttribute("get_Context@0")]
            get
            {
                Type[] paramSig = new Type[0];
                object[] paramVals = new object[0];
                // Casts the returned context; null passes through as null.
                return ((LinqToTwitter.TwitterContext)(this.m_privateObject.Invoke("get_Context", paramSig, paramVals)));
            }
            [ShadowingAttribute("set_Context@1")]
            set
            {
                Type[] paramSig = new Type[] {
                        typeof(LinqToTwitter.TwitterContext)};
                object[] paramVals = new object[] {
                        value};
                this.m_privateObject.Invoke("set_Context", paramSig, paramVals);
            }
        }
    }
}
