/*
 * Exposes the TrendType enum to tests through reflection, in the same way as the other enum
 * accessors. Static properties return each named member, read from the enum's static fields. An
 * instance wraps one boxed value and reads or writes its underlying integer. The static
 * constructor resolves the type before any wrapper or property is used.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Cryptography;


    [ShadowingAttribute("LinqToTwitter.TrendType")]
    public class TrendType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static TrendType_Accessor()
        {
            // Looks up the enum by full name in the named assembly; a failed lookup makes the type
            // initializer throw on the first access to this class.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TrendType");
        }

        public TrendType_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }

        /// <summary>
        /// Starts from a freshly created enum value, which is the default with underlying integer 0
        /// rather than any particular named member.
        /// </summary>
        public TrendType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing boxed TrendType, so value__ reads and writes that object.
        /// </summary>
        public static TrendType_Accessor AttachShadow(object ownerObject)
        {
            return new TrendType_Accessor(new PrivateObject(ownerObject, m_privateType));
        }

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                // Writes the underlying integer of the boxed value held by the wrapper; nothing
                // here checks the value against the named members.
                this.m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("Trend")]
        public static LinqToTwitter.TrendType Trend
        {
            get
            {
                // Reads the member's constant through its static field and casts it back to the
                // enum type.
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Trend")));
            }
        }

        [ShadowingAttribute("Current")]
        public static LinqToTwitter.TrendType Current
        {
            get
            {
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Current")));
            }
        }

        [ShadowingAttribute("Daily")]
        public static LinqToTwitter.TrendType Daily
        {
            get
            {
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Daily")));
            }
        }

        [ShadowingAttribute("Weekly")]
        public static LinqToTwitter.TrendType Weekly
        {
            get
            {
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Weekly")));
            }
        }

        [ShadowingAttribute("Available")]
        public static LinqToTwitter.TrendType Available
        {
            get
            {
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Available")));
            }
        }

        [ShadowingAttribute("Location")]
        public static LinqToTwitter.TrendType Location
        {
            get
            {
                return ((LinqToTwitter.TrendType)(m_privateType.GetStaticField("Location")));
            }
        }
    }
}
