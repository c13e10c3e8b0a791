/*
 * Gives unit tests typed access to non-public members of the client library's search kind type.
 * The accessor loads its target type by assembly and type name into a PrivateType once per class,
 * then wraps a target instance in a PrivateObject. It either wraps an instance the test already
 * has (AttachShadow or the PrivateObject constructor) or creates one. Every property and method
 * forwards to the hidden member by its name string, passing parameter types so the right overload
 * is found. The reflected result is then cast back to the public type.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Wraps the SearchType enum; unlike the stream accessor it can also build its own instance
    /// through the parameterless constructor.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.SearchType")]
    public class SearchType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static SearchType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SearchType");
        }
        
        public SearchType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Builds a PrivateObject of the referenced type with no constructor arguments, so the test
        /// gets a fresh value of the enum rather than one it supplies.
        /// </summary>
        public SearchType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SearchType_Accessor AttachShadow(object a) {
            return new SearchType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the instance field in which the runtime stores an enum's underlying integer,
        /// so reading or writing it bypasses the named members and can set any int.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                // GetField returns the boxed field value, and unboxing to int holds only while the
                // enum's underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", ((int)(value)));
            }
        }
        
        /// <summary>
        /// Enum members are static fields of the enum type, so the named member is read through the
        /// shared PrivateType and needs no wrapped instance.
        /// </summary>
        [ShadowingAttribute("Search")]
        public static LinqToTwitter.SearchType Search {
            get {
                return ((LinqToTwitter.SearchType)(m_privateType.GetStaticField("Search")));
            }
        }
    }
}
