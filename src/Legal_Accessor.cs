/*
 * Lets tests read and write the Type and Text properties of a LinqToTwitter.Legal instance through
 * reflection. The static constructor resolves the target type once. AttachShadow or the
 * PrivateObject constructor then wraps a real object. Each property accessor calls the target's
 * get_ or set_ method by name, passing an array of parameter types that picks the overload and a
 * matching array of arguments.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.CompilerServices;
    
    
    [ShadowingAttribute("LinqToTwitter.Legal")]
    public class Legal_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every instance of this class and set once in the static constructor;
        /// AttachShadow relies on it already pointing at the Legal type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Legal_Accessor()
        {
            // Looks the type up by assembly display name and full type name; if either cannot be
            // resolved, the type initializer throws and every later use of this class fails.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Legal");
        }
        
        public Legal_Accessor(PrivateObject value) : 
                base(value)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Legal_Accessor AttachShadow(object value)
        {
            // Wraps an existing object rather than creating one, so reads and writes go straight
            // to the caller's instance.
            return new Legal_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("Type")]
        public LegalType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // An empty type array selects the parameterless getter; the result is unboxed to
                // LegalType, so any other return type throws InvalidCastException.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((LegalType)(m_privateObject.Invoke("get_Type", types, args)));
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // The single entry must equal the setter's parameter type for Invoke to find it,
                // and args must keep the same order.
                types[0] = typeof(LegalType);
                args[0] = value;
                m_privateObject.Invoke("set_Type", types, args);
            }
        }
        
        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Text", types, args)));
            }
            [ShadowingAttribute("set_Text@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Text", types, args);
            }
        }
    }
}
