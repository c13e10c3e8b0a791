/*
 * Gives tests typed access to the GeoType enumeration through reflection. The static constructor
 * resolves the type once into a PrivateType that all instances share. The static properties use it
 * to read the enum's named members. Each instance wraps one enum value in a PrivateObject so that
 * its value__ field can be read and written. AttachShadow wraps an existing value, and the
 * parameterless constructor creates a fresh one.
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
    ///This type is used to test the Shadowed type GeoType.
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.GeoType")]
    public class GeoType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        /// <summary>
        /// Runs once, before first use. If the named assembly or type cannot be loaded, the failure
        /// surfaces as a TypeInitializationException whenever this class is touched.
        /// </summary>
        static GeoType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.GeoType");
        }
        
        public GeoType_Accessor(PrivateObject a) : base(a){}
        
        public GeoType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, null)){}
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static GeoType_Accessor AttachShadow(object a)
        {
            return new GeoType_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Reads and writes the value__ field directly, as a field has no get_ or set_ method
        ///</summary>
        [ShadowingAttribute("value__")]
        public Int32 value__ 
        {
            get
            {
                // value__ is the field where the runtime keeps an enum value's underlying integer,
                // so this reads the wrapped value's number.
                return (int)m_privateObject.GetField("value__");
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        ///Reads the Reverse field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Reverse")]
        public static GeoType Reverse 
        {
            get
            {
                // Enum members are static fields of their type, so each one is fetched by name and
                // unboxed. A misspelt name fails only when the property is read, not when the code
                // is built.
                return (GeoType)m_privateType.GetStaticField("Reverse");
            }
        }

        /// <summary>
        ///Reads the ID field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("ID")]
        public static GeoType ID 
        {
            get
            {
                return (GeoType)m_privateType.GetStaticField("ID");
            }
        }

        /// <summary>
        ///Reads the Nearby field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Nearby")]
        public static GeoType Nearby 
        {
            get
            {
                return (GeoType)m_privateType.GetStaticField("Nearby");
            }
        }

        /// <summary>
        ///Reads the Search field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Search")]
        public static GeoType Search 
        {
            get
            {
                return (GeoType)m_privateType.GetStaticField("Search");
            }
        }
    }
}
