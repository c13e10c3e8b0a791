/*
 * Wraps two hidden library types so tests can reach their private members. Every property and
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
    /// Mirrors a saved search: kind, identifier, name, query, Postition and creation time, each
    /// read and written through the wrapped object, which the attribute names by its full type
    /// name.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.SavedSearch")]
    public class SavedSearch_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all instances and built once from the assembly display name and the type name
        /// given here. Both strings must match the built library, or the lookup fails the first
        /// time the class is used.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.SavedSearch");

        public SavedSearch_Accessor(PrivateObject a) : 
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

        /// <summary>
        /// Use this when a test already holds an instance of the hidden type; it is paired with the
        /// shared PrivateType, so member lookups search that type.
        /// </summary>
        public static SavedSearch_Accessor AttachShadow(object a)
        {
            return new SavedSearch_Accessor (new PrivateObject (a, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Type")]
        public SavedSearchType Type
        {
            // The attribute suffix matches the parameter count in every case here: @0 for
            // getters, and @1 for setters and one-argument methods.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Type@0")]
            get
            {
                // Empty arrays select the parameterless getter; in every call the two arrays have
                // equal length and line up index for index.
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Invoke returns object, so the value is unboxed to the enum here; a null return
                // would throw, since a value type cannot hold null.
                return ((SavedSearchType)(this.m_privateObject.Invoke("get_Type", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Type@1")]
			set
			{
				// argTypes picks which set_Type overload runs, so it states the declared parameter
				// type; the value itself is boxed into paramValues.
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(SavedSearchType);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_Type", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ID")]
        public string ID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ID@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // A reference cast, so a null identifier comes back as null rather than throwing.
                return ((string)(this.m_privateObject.Invoke("get_ID", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ID@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_ID", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Name")]
        public string Name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Name@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Name", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Name@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_Name", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Query")]
        public string Query
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Query@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Query", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Query@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(string);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_Query", argTypes, paramValues);
			}
        }
        
        /// <summary>
        /// The name is passed to Invoke as written, so it must match the hidden member letter for
        /// letter.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Postition")]
        public int Postition
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Postition@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Unboxes to int; a boxed value of any other type throws InvalidCastException, not
                // a conversion.
                return ((int)(this.m_privateObject.Invoke("get_Postition", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Postition@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(int);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_Postition", argTypes, paramValues);
			}
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CreatedAt")]
        public DateTime CreatedAt
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_CreatedAt@0")]
            get
            {
                Type[] argTypes = new Type[0];
				object[] paramValues = new object[0];
                // Unboxed as DateTime, so the Kind stored on the hidden value reaches the test
                // unchanged.
                return ((DateTime)(this.m_privateObject.Invoke("get_CreatedAt", argTypes, paramValues)));
            }
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_CreatedAt@1")]
			set
			{
				Type[] argTypes = new Type[1];
				object[] paramValues = new object[1];
				argTypes[0] = typeof(DateTime);
				paramValues[0] = value;
				this.m_privateObject.Invoke("set_CreatedAt", argTypes, paramValues);
			}
        }
    }
}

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
