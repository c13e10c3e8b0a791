/*
 * Wraps a hidden library type so tests can reach its private members. Every property and
 * method here forwards to a PrivateObject by member name, passing parallel arrays of parameter
 * types and argument values, and casts the boxed result back. Each class keeps one static
 * PrivateType that names the hidden type inside the library assembly. AttachShadow pairs an
 * existing object with that type, and the constructor takes a PrivateObject already built. Beyond
 * the inherited m_privateObject the wrappers hold no state, so every read or write goes straight
 * to the wrapped instance. Because members are found by string at run time, renaming or retyping a
 * hidden member still compiles and fails only when the test runs.
 */
using System;
using System.Collections.Generic;
using LinqToTwitter;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    /// Wrapper for a request processor over result type T; the backtick and 1 in the shadowed name
    /// mark one generic type parameter.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.RawRequestProcessor`1")]
    public class RawRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        /// <summary>
        /// Built from the FullName that BaseShadow.GetTargetType returns for this accessor closed
        /// over T. Static fields are separate for each closed generic type, so each T gets its own
        /// PrivateType.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(RawRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);

        public RawRequestProcessor_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static RawRequestProcessor_Accessor<T> AttachShadow(object a)
        {
            return new RawRequestProcessor_Accessor<T> (new PrivateObject (a, m_privateType));
        }

        /// <summary>
        /// Hands the lambda expression to the hidden method and returns its name-to-value
        /// dictionary as is. BuildURL takes the same dictionary type, so a test can chain the two.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            Type[] argTypes = new Type[1];
			object[] paramValues = new object[1];
			argTypes[0] = typeof(System.Linq.Expressions.LambdaExpression);
			paramValues[0] = lambdaExpression;
            return ((System.Collections.Generic.Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", argTypes, paramValues)));
        }
        
        /// <summary>
        /// The dictionary is forwarded unchanged, and the hidden method alone decides what address
        /// it produces.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            Type[] argTypes = new Type[1];
			object[] paramValues = new object[1];
			argTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
			paramValues[0] = parameters;
            return ((string)(this.m_privateObject.Invoke("BuildURL", argTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseXml)
        {
            Type[] argTypes = new Type[1];
			object[] paramValues = new object[1];
			argTypes[0] = typeof(string);
			paramValues[0] = responseXml;
            // Kept as object so the value can be swapped for a wrapper before the final cast.
            object retVal = (object)(this.m_privateObject.Invoke("ProcessResults", argTypes, paramValues));
            Type shadowType = typeof(System.Collections.Generic.List<T>);
            // When the declared return type derives from BaseShadow, its static AttachShadow is
            // found by name and invoked with a null target because the method is static, and the
            // wrapper replaces the raw value.
            if (shadowType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachMethod = shadowType.GetMethod("AttachShadow");
				object[] parameterArray = new object[1];
				parameterArray[0] = retVal;
                retVal = (object)(attachMethod.Invoke(null, parameterArray));
            }
            // A null result passes this cast as null, since List is a reference type.
            return ((System.Collections.Generic.List<T>)(retVal));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BaseUrl")]
        public virtual string BaseUrl
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_BaseUrl@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Each read asks the hidden instance, so the test sees whatever the processor
                // currently holds.
                return ((string)(this.m_privateObject.Invoke("get_BaseUrl", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_BaseUrl@1")]
			set
			{
				// Setting this changes the wrapped instance itself, so later calls made through
				// this wrapper on the same object see the new value.
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_BaseUrl", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"QueryString")]
        public string QueryString
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_QueryString@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Same forwarding as BaseUrl; a null value crosses in either direction without a
                // cast failure.
                return ((string)(this.m_privateObject.Invoke("get_QueryString", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_QueryString@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_QueryString", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Result")]
        public string Result
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Result@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Returned as a string reference, so an unset value shows up as null in the test.
                return ((string)(this.m_privateObject.Invoke("get_Result", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Result@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_Result", argTypes, paramValues);
			}
        }
    }
}
