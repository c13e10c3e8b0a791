/*
 * Exposes the DeviceType enumeration to tests through reflection, in the same shape as the other
 * enum wrappers. A PrivateType is resolved once by assembly and type name, and static properties
 * return the enum's named members from it. Each instance wraps a single value in a PrivateObject
 * so its underlying integer can be read or changed.
 */
namespace LinqToTwitter
{
    using System;
    using System.Web.Mvc;
    using System.Diagnostics.CodeAnalysis;

    using LinqToTwitter;

    using System.Diagnostics.CodeAnalysis;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///This type is used to test the Shadowed type DeviceType.
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.DeviceType")]
    public class DeviceType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static DeviceType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.DeviceType");
        }
        
        public DeviceType_Accessor(PrivateObject a) : base(a){}
        
        /// <summary>
        /// Creates a new value of the shadowed type with no arguments. This value is held only by
        /// this wrapper.
        /// </summary>
        public DeviceType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, null)){}
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DeviceType_Accessor AttachShadow(object a)
        {
            return new DeviceType_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Reads and writes the value__ field directly, as a field has no get_ or set_ method
        ///</summary>
        [ShadowingAttribute("value__")]
        public Int32 value__ 
        {
            get
            {
                return (int)m_privateObject.GetField("value__");
            }
            set
            {
                // Writes the integer straight into the wrapped value, so any Int32 is accepted,
                // even one that matches no named member. Only the boxed copy held by the
                // PrivateObject changes. Any enum variable the caller passed to AttachShadow is
                // untouched, because boxing copied it.
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        ///Reads the None field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("None")]
        public static DeviceType None 
        {
            get
            {
                return (DeviceType)m_privateType.GetStaticField("None");
            }
        }

        /// <summary>
        ///Reads the SMS field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("SMS")]
        public static DeviceType SMS 
        {
            get
            {
                // The result is cast back to the real DeviceType, so it compares directly with
                // values the library produces.
                return (DeviceType)m_privateType.GetStaticField("SMS");
            }
        }

        /// <summary>
        ///Reads the IM field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("IM")]
        public static DeviceType IM 
        {
            get
            {
                return (DeviceType)m_privateType.GetStaticField("IM");
            }
        }
    }
}
