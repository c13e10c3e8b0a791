/*
 * Gives tests reflective access to the BlockingType enum, following the same pattern as the other
 * enum accessors. It wraps a new or attached value and exposes its raw integer. It also reads the
 * Exists, Blocking and IDS members through static fields.
 */
namespace LinqToTwitter {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("LinqToTwitter.BlockingType")]
    public class BlockingType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs before the first static access, so the member properties below always have a
        /// resolved type to read from.
        /// </summary>
        static BlockingType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.BlockingType");
        }
        
        public BlockingType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public BlockingType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The object passed in should be a BlockingType value; the field lookups through value__
        /// assume that type.
        /// </summary>
        public static BlockingType_Accessor AttachShadow(object a) {
            return new BlockingType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Unboxes the field value as int, which holds only while the enum's underlying
                // type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("Exists")]
        public static BlockingType Exists {
            get {
                return ((BlockingType)(m_privateType.GetStaticField("Exists")));
            }
        }
        
        [ShadowingAttribute("Blocking")]
        public static BlockingType Blocking {
            get {
                return ((BlockingType)(m_privateType.GetStaticField("Blocking")));
            }
        }
        
        [ShadowingAttribute("IDS")]
        public static BlockingType IDS {
            // The name lookup is exact, so it must keep the member's capitalization IDS.
            get {
                return ((BlockingType)(m_privateType.GetStaticField("IDS")));
            }
        }
    }
}
