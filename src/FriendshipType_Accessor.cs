/*
 * Exposes the FriendshipType enum to tests through reflection. A static PrivateType finds the enum
 * by assembly and type name. Instances wrap either a newly created value or an attached one, and
 * give access to its underlying integer. Static properties read each named member by field name.
 */
namespace LinqToTwitter {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("LinqToTwitter.FriendshipType")]
    public class FriendshipType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static FriendshipType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.FriendshipType");
        }
        
        public FriendshipType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Creates a new instance of the shadowed type by reflection with no constructor arguments
        /// and wraps it, so tests can build a value without naming the type.
        /// </summary>
        public FriendshipType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static FriendshipType_Accessor AttachShadow(object a) {
            return new FriendshipType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the instance field in which the runtime stores an enum's underlying integer,
        /// so this reads and writes the raw number directly.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Enum members are static fields of the enum type, so each property reads one by its exact
        /// name; a misspelled name fails at run time, not at compile time.
        /// </summary>
        [ShadowingAttribute("Exists")]
        public static FriendshipType Exists {
            get {
                return ((FriendshipType)(m_privateType.GetStaticField("Exists")));
            }
        }
        
        [ShadowingAttribute("Show")]
        public static FriendshipType Show {
            get {
                return ((FriendshipType)(m_privateType.GetStaticField("Show")));
            }
        }
        
        [ShadowingAttribute("Incoming")]
        public static FriendshipType Incoming {
            get {
                return ((FriendshipType)(m_privateType.GetStaticField("Incoming")));
            }
        }
        
        [ShadowingAttribute("Outgoing")]
        public static FriendshipType Outgoing {
            get {
                return ((FriendshipType)(m_privateType.GetStaticField("Outgoing")));
            }
        }
        
        [ShadowingAttribute("Lookup")]
        public static FriendshipType Lookup {
            get {
                return ((FriendshipType)(m_privateType.GetStaticField("Lookup")));
            }
        }
    }
}
