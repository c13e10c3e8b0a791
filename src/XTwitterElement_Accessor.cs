/*
 * Gives tests access to the hidden static XML readers that pull a bool, int, string or date from a
 * named child of an element. No instance is needed: every call goes through the cached PrivateType
 * with InvokeStatic. The defaultValue arguments go to the hidden readers unchanged, and each
 * result is cast back to the reader's own type.
 */
namespace LinqToTwitter
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Accessor for testing private/protected members of XTwitterElement
    /// This allows for testing from outside the same assembly.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.XTwitterElement")]
    public class XTwitterElement_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// Private type leveraged for performance
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to cache metadata
        /// </summary>
        static XTwitterElement_Accessor()
        {
            // Non-generic, so the type name is a fixed string, and a failed load makes every later
            // use throw TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.XTwitterElement");
        }
            
        /// <summary>
        /// Constructor to initialize shadow object
        /// </summary>
        public XTwitterElement_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        #region External Properties
        /// <summary>
        /// Gets underlying type for static members
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region External Methods
        /// <summary>
        /// Attaches shadow to existing object
        /// </summary>
        public static new XTwitterElement_Accessor AttachShadow(object instance)
        {
            return new XTwitterElement_Accessor(new PrivateObject(instance,  m_privateType));
        }

        /// <summary>
        /// OptionalAttribute with no default lets a C# caller leave out defaultValue, which then
        /// passes default(T): false here, 0 for GetInt and null for GetString.
        /// </summary>
        [ShadowingAttribute("GetBool@3")]
        public static bool GetBool(XElement elem, string tagName, [OptionalAttribute()] bool defaultValue)
        {
            Type[] paramTypes = {typeof(System.Xml.Linq.XElement), typeof(string), typeof(bool)};
            object[] paramValues = {elem, tagName, defaultValue};
            // InvokeStatic needs no wrapped instance, so these readers work without AttachShadow.
            return (bool)m_privateType.InvokeStatic("GetBool", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("GetInt@3")]
        public static int GetInt(XElement elem, string tagName, [OptionalAttribute()] int defaultValue)
        {
            Type[] paramTypes = {typeof(System.Xml.Linq.XElement), typeof(string), typeof(int)};
            object[] paramValues = {elem, tagName, defaultValue};
            return (int)m_privateType.InvokeStatic("GetInt", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("GetString@3")]
        public static string GetString(XElement elem, string tagName, [OptionalAttribute()] string defaultValue)
        {
            Type[] paramTypes = {typeof(System.Xml.Linq.XElement), typeof(string), typeof(string)};
            object[] paramValues = {elem, tagName, defaultValue};
            return (string)m_privateType.InvokeStatic("GetString", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("GetDate@2")]
        public static DateTime GetDate(XElement elem, string tagName)
        {
            Type[] paramTypes = {typeof(System.Xml.Linq.XElement), typeof(string)};
            object[] paramValues = {elem, tagName};
            return (DateTime)m_privateType.InvokeStatic("GetDate", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("GetDate@3")]
        public static DateTime GetDate(XElement elem, string tagName, DateTime defaultValue)
        {
            // The third type, DateTime, is what makes InvokeStatic choose the three-parameter
            // GetDate.
            Type[] paramTypes = {typeof(System.Xml.Linq.XElement), typeof(string), typeof(System.DateTime)};
            object[] paramValues = {elem, tagName, defaultValue};
            return (DateTime)m_privateType.InvokeStatic("GetDate", paramTypes, paramValues);
        }

        #endregion
    }
}
