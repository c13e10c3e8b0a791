/*
 * Gives tests reflective access to the DirectMessageType enum through the same shadow pattern as
 * the other enum accessors. A static PrivateType serves the named enum members, and each instance
 * wraps one boxed value whose underlying integer is exposed through value__. Instances come from
 * AttachShadow or from the parameterless constructor.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("LinqToTwitter.DirectMessageType")]
    public class DirectMessageType_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Static / Type initializer
        static DirectMessageType_Accessor()
        {
            m_privateType = new PrivateType(
                    "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.DirectMessageType");
        }
        
        public DirectMessageType_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Builds a new instance by reflection with no constructor arguments; for an enum this
        /// gives the zero-valued default.
        /// </summary>
        public DirectMessageType_Accessor() : 
                this(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static DirectMessageType_Accessor AttachShadow(object a)
        {
            return new DirectMessageType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the enum's backing field, so setting it changes which member the wrapped
        /// boxed value represents.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [Shadowing("SentBy")]
        public static DirectMessageType SentBy
        {
            get
            {
                // Reads the static field for the member and unboxes it to DirectMessageType.
                return ((DirectMessageType)(m_privateType.GetStaticField("SentBy")));
            }
        }
        
        [Shadowing("SentTo")]
        public static DirectMessageType SentTo
        {
            get
            {
                return ((DirectMessageType)(m_privateType.GetStaticField("SentTo")));
            }
        }
        
        [Shadowing("Show")]
        public static DirectMessageType Show
        {
            get
            {
                // Each member accessor fetches its field by name on every call; nothing is cached
                // beyond the PrivateType itself.
                return ((DirectMessageType)(m_privateType.GetStaticField("Show")));
            }
        }
    }
}
