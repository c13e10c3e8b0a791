/*
 * Lets tests name the members of the UserType enumeration and read or change the integer inside a
 * wrapped value. The type is located once, by assembly and type name, into a PrivateType. The
 * static member properties and AttachShadow share that PrivateType. Each instance holds its own
 * boxed value in m_privateObject.
 */
namespace LinqToTwitter
{
    using System;
    using System.Web.Mvc;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;

    using LinqToTwitter;

    using System.Linq;
    using System.Diagnostics.CodeAnalysis;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///This type is used to test the Shadowed type UserType.
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.UserType")]
    public class UserType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static UserType_Accessor()
        {
            // The assembly name must resolve to the library's assembly. If it does not, every
            // member of this class fails on first use.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserType");
        }
        
        public UserType_Accessor(PrivateObject a) : base(a){}
        
        /// <summary>
        /// Wraps a fresh value created through reflection, for tests that need an instance without
        /// an existing enum value to attach.
        /// </summary>
        public UserType_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, null)){}
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs an existing object with the shadowed type. Passing a UserType boxes a copy, so
        /// later value__ writes do not reach the caller's variable.
        /// </summary>
        public static UserType_Accessor AttachShadow(object a)
        {
            return new UserType_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Reads and writes the value__ field directly, as a field has no get_ or set_ method
        ///</summary>
        [ShadowingAttribute("value__")]
        public Int32 value__ 
        {
            get
            {
                // Unboxes the wrapped value's underlying integer, the same number an (int) cast of
                // that value gives.
                return (int)m_privateObject.GetField("value__");
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        ///Reads the Friends field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Friends")]
        public static UserType Friends 
        {
            get
            {
                // Each named member is read by name from the type's static fields and cast to the
                // real UserType, so results compare equal to values the library returns.
                return (UserType)m_privateType.GetStaticField("Friends");
            }
        }

        /// <summary>
        ///Reads the Followers field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Followers")]
        public static UserType Followers 
        {
            get
            {
                return (UserType)m_privateType.GetStaticField("Followers");
            }
        }

        /// <summary>
        ///Reads the Show field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Show")]
        public static UserType Show 
        {
            get
            {
                return (UserType)m_privateType.GetStaticField("Show");
            }
        }

        /// <summary>
        ///Reads the Categories field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Categories")]
        public static UserType Categories 
        {
            get
            {
                // Categories and Category are distinct members, and each property reads only the
                // field whose name it carries.
                return (UserType)m_privateType.GetStaticField("Categories");
            }
        }

        /// <summary>
        ///Reads the Category field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Category")]
        public static UserType Category 
        {
            get
            {
                return (UserType)m_privateType.GetStaticField("Category");
            }
        }

        /// <summary>
        ///Reads the CategoryStatus field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("CategoryStatus")]
        public static UserType CategoryStatus 
        {
            get
            {
                return (UserType)m_privateType.GetStaticField("CategoryStatus");
            }
        }

        /// <summary>
        ///Reads the Lookup field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Lookup")]
        public static UserType Lookup 
        {
            get
            {
                return (UserType)m_privateType.GetStaticField("Lookup");
            }
        }

        /// <summary>
        ///Reads the Search field directly, as a field has no get_ method
        ///</summary>
        [ShadowingAttribute("Search")]
        public static UserType Search 
        {
            get
            {
                // UserType.Search and GeoType.Search are separate fields on separate types. This
                // one is read only through the UserType lookup.
                return (UserType)m_privateType.GetStaticField("Search");
            }
        }
    }
}
