/*
 * Wraps an instance of the library's raw query type so a test can read and write its QueryString
 * and Result properties by reflection. A test calls AttachShadow with the target object, which
 * pairs it with the type description loaded once in the static constructor. Each accessor then
 * builds a parameter-type array and a value array and passes the accessor's name to the wrapped
 * object's Invoke, casting whatever comes back.
 */
namespace LinqToTwitter 
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The @ suffix on member attributes below matches the parameter count, so get_QueryString@0
    /// takes none and set_QueryString@1 takes one.
    /// </summary>
    [ShadowingAttribute(@"LinqToTwitter.Raw")]
    public class Raw_Accessor : BaseShadow
  {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Raw_Accessor()
        {
            // The type is found by assembly display name and full type name the first time this
            // class is used; an exception here surfaces as TypeInitializationException on every
            // later use.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.Raw");
        }
        
        public Raw_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Raw_Accessor AttachShadow(object obj)
        {
            return new Raw_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [ShadowingAttribute(@"QueryString")]
        public string QueryString
        {
            [ShadowingAttribute(@"get_QueryString@0")]
            get
            {
                // Empty arrays select the parameterless getter, and the string cast lets a null
                // result pass through unchanged.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke(@"get_QueryString", paramTypes, paramValues)));
            }
            [ShadowingAttribute(@"set_QueryString@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Giving typeof(string) rather than value.GetType() keeps the lookup working when
                // value is null.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke(@"set_QueryString", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute(@"Result")]
        public string Result
        {
            [ShadowingAttribute(@"get_Result@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke(@"get_Result", paramTypes, paramValues)));
            }
            [ShadowingAttribute(@"set_Result@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke(@"set_Result", paramTypes, paramValues);
            }
        }
    }
}
