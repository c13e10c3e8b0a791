/*
 * Exposes the UserStreamType enum to tests by reflection. The static User and Site properties read
 * those members from the enum's static fields. A wrapper instance holds one boxed value whose
 * underlying integer is reached through value__. The static constructor resolves the PrivateType
 * first.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Cryptography;


    [ShadowingAttribute("LinqToTwitter.UserStreamType")]
    public class UserStreamType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static UserStreamType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserStreamType");
        }

        public UserStreamType_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }

        /// <summary>
        /// Wraps a newly created enum value, which is the default whose underlying integer is 0.
        /// </summary>
        public UserStreamType_Accessor() : 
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

        public static UserStreamType_Accessor AttachShadow(object ownerObject)
        {
            return new UserStreamType_Accessor(new PrivateObject(ownerObject, m_privateType));
        }

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // Reads the runtime's backing field for the enum's integer value and unboxes it to
                // int.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("User")]
        public static LinqToTwitter.UserStreamType User
        {
            get
            {
                // Fetches the constant of the User member and casts it back to the enum.
                return ((LinqToTwitter.UserStreamType)(m_privateType.GetStaticField("User")));
            }
        }

        [ShadowingAttribute("Site")]
        public static LinqToTwitter.UserStreamType Site
        {
            get
            {
                return ((LinqToTwitter.UserStreamType)(m_privateType.GetStaticField("Site")));
            }
        }
    }
}
