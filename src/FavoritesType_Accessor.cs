/*
 * Gives unit tests typed access to non-public members of the client library's favourites kind type.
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
    /// Works the same way as the SearchType accessor: same constructors, same value__ field access,
    /// and one static member read by name.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.FavoritesType")]
    public class FavoritesType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static FavoritesType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.FavoritesType");
        }
        
        public FavoritesType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public FavoritesType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static FavoritesType_Accessor AttachShadow(object a) {
            return new FavoritesType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", ((int)(value)));
            }
        }
        
        [ShadowingAttribute("Favorites")]
        public static LinqToTwitter.FavoritesType Favorites {
            get {
                return ((LinqToTwitter.FavoritesType)(m_privateType.GetStaticField("Favorites")));
            }
        }
    }
}
