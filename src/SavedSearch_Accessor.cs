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
