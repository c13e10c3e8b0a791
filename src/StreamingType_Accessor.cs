/*
 * Lets tests read the StreamingType enum by reflection. The static properties fetch each named
 * member from the enum type. An instance wraps a boxed enum value and exposes its underlying
 * integer through value__. The static constructor sets the PrivateType before any wrapper exists.
 * A wrapper is made around an existing value by AttachShadow, or around a fresh value by the
 * parameterless constructor.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Cryptography;

    
    [ShadowingAttribute("LinqToTwitter.StreamingType")]
    public class StreamingType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static StreamingType_Accessor()
        {
            // Resolves the enum by its full name in the named assembly; because the type is not
            // generic, the name is written out directly.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.StreamingType");
        }

        public StreamingType_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }

        /// <summary>
        /// Creates a new instance of the enum type itself; with no arguments this is the enum's
        /// default value, whose underlying integer is 0.
        /// </summary>
        public StreamingType_Accessor() : 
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

        public static StreamingType_Accessor AttachShadow(object ownerObject)
        {
            return new StreamingType_Accessor(new PrivateObject(ownerObject, m_privateType));
        }

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the field in which the runtime stores an enum's underlying integer,
                // so reading it gives the numeric value of the wrapped member.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("Filter")]
        public static LinqToTwitter.StreamingType Filter
        {
            get
            {
                // Enum members are static literal fields, so GetStaticField returns the member's
                // constant value, which is then cast back to the enum.
                return ((LinqToTwitter.StreamingType)(m_privateType.GetStaticField("Filter")));
            }
        }

        [ShadowingAttribute("Firehose")]
        public static LinqToTwitter.StreamingType Firehose
        {
            get
            {
                return ((LinqToTwitter.StreamingType)(m_privateType.GetStaticField("Firehose")));
            }
        }

        [ShadowingAttribute("Links")]
        public static LinqToTwitter.StreamingType Links
        {
            get
            {
                return ((LinqToTwitter.StreamingType)(m_privateType.GetStaticField("Links")));
            }
        }

        [ShadowingAttribute("Retweet")]
        public static LinqToTwitter.StreamingType Retweet
        {
            get
            {
                return ((LinqToTwitter.StreamingType)(m_privateType.GetStaticField("Retweet")));
            }
        }

        [ShadowingAttribute("Sample")]
        public static LinqToTwitter.StreamingType Sample
        {
            get
            {
                return ((LinqToTwitter.StreamingType)(m_privateType.GetStaticField("Sample")));
            }
        }
    }
}
