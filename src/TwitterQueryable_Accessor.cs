/*
 * Wraps an instance of the library's generic query type so tests can treat it as an
 * IOrderedQueryable<T>, while every call is forwarded by reflection. Because the class implements
 * the LINQ query interfaces, LINQ operators applied to it read Provider and Expression, and
 * enumeration calls GetEnumerator. Each of these reaches the wrapped query through
 * m_privateObject. Provider and Expression can also be assigned, which changes the wrapped query
 * itself.
 */
namespace LinqToTwitter
{
    #region namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Security;
    using LinqToTwitter;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    #endregion

    /// <summary>
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.TwitterQueryable'
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.TwitterQueryable`1")]
    public class TwitterQueryable_Accessor<T> : BaseShadow, global::System.Linq.IOrderedQueryable<T>, global::System.Linq.IQueryable<T>, global::System.Collections.Generic.IEnumerable<T>, global::System.Collections.IEnumerable, global::System.Linq.IQueryable, global::System.Linq.IOrderedQueryable
    {
        /// <summary>
        /// Being static in a generic class, one copy exists for each element type:
        /// TwitterQueryable_Accessor&lt;int&gt; and TwitterQueryable_Accessor&lt;string&gt; each
        /// hold their own resolved type.
        /// </summary>
        protected static PrivateType m_privateType;
        static TwitterQueryable_Accessor()
        {
            // Closes the open accessor over T, passes that type to BaseShadow.GetTargetType and
            // uses the full name of the result, so the type resolved here depends on T rather than
            // naming the open generic.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(TwitterQueryable_Accessor<>).MakeGenericType(new Type[] {
                        typeof(T)})).FullName);
        }
        public TwitterQueryable_Accessor(PrivateObject privateObject)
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
        /// <summary>
        /// target should be a query built for the same T, because the PrivateType it is paired with
        /// was resolved for this T.
        /// </summary>
        public static TwitterQueryable_Accessor<T> AttachShadow(object target)
        {
            return new TwitterQueryable_Accessor<T>(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Property 'ElementType'.	Function 'get_ElementType@0'
        ///</summary>
        [ShadowingAttribute("ElementType")]
        public Type ElementType
        {
            [ShadowingAttribute("get_ElementType@0")]
            get
            {
                // Read-only here: only get_ElementType is shadowed, so tests cannot assign
                // ElementType through this accessor.
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (Type)m_privateObject.Invoke("get_ElementType", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Function 'GetEnumerator@0'.  Original function = 'GetEnumerator'
        ///</summary>
        [ShadowingAttribute("GetEnumerator@0")]
        public global::System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            // The raw result is held as object first so it can be rewrapped below before the final
            // cast.
            object retObject = m_privateObject.Invoke("GetEnumerator", ParamTypes, ParamValues);
            Type objectType = typeof(global::System.Collections.Generic.IEnumerator<T>);
            // If the declared return type derives from BaseShadow, that type's static AttachShadow
            // is found by name and invoked with a null target, as static methods require, to wrap
            // the raw enumerator.
            if (objectType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachMethod = objectType.GetMethod("AttachShadow");
                object[] args = new object[1];
                args[0] = retObject;
                retObject = attachMethod.Invoke(null, args);
            }
            // The cast requires the wrapped query to return an IEnumerator<T> for this same T;
            // otherwise it throws InvalidCastException.
            return (global::System.Collections.Generic.IEnumerator<T>)retObject;
        }
        ///<summary>
        ///Shadow Function 'System.Collections.IEnumerable.GetEnumerator@0'.  Original function = 'System.Collections.IEnumerable.GetEnumerator'
        ///</summary>
        [ShadowingAttribute("System.Collections.IEnumerable.GetEnumerator@0")]
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            Type[] ParamTypes = new Type[0];
            object[] ParamValues = new object[0];
            // An explicit interface implementation is a private method whose name carries the
            // interface prefix, so the lookup uses that full name; plain GetEnumerator would reach
            // the generic overload instead.
            return (global::System.Collections.IEnumerator)m_privateObject.Invoke("System.Collections.IEnumerable.GetEnumerator", ParamTypes, ParamValues);
        }
        ///<summary>
        ///Shadow Property 'Provider'.	Function 'get_Provider@0'
        ///</summary>
        [ShadowingAttribute("Provider")]
        public global::System.Linq.IQueryProvider Provider
        {
            [ShadowingAttribute("get_Provider@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // Queryable operators such as Where call Provider.CreateQuery, so a query composed
                // over this accessor is created by the wrapped provider and comes back as the
                // library's own query, not as another accessor.
                return (global::System.Linq.IQueryProvider)m_privateObject.Invoke("get_Provider", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Provider@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // The declared parameter type, not the runtime type of value, picks set_Provider,
                // so any IQueryProvider implementation can be passed in, including a test stub.
                ParamTypes[0] = typeof(global::System.Linq.IQueryProvider);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Provider", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Expression'.	Function 'get_Expression@0'
        ///</summary>
        [ShadowingAttribute("Expression")]
        public global::System.Linq.Expressions.Expression Expression
        {
            [ShadowingAttribute("get_Expression@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // Queryable operators read this getter to build the next expression tree on top of
                // the wrapped query's current one.
                return (global::System.Linq.Expressions.Expression)m_privateObject.Invoke("get_Expression", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Expression@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // Replaces the expression held by the wrapped query; the lookup selects
                // set_Expression by its declared Expression parameter type.
                ParamTypes[0] = typeof(global::System.Linq.Expressions.Expression);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Expression", ParamTypes, ParamValues);
            }
        }
    }
}
