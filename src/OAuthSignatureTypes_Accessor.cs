/*
 * Gives tests reflection access to the internal OAuthSignatureTypes enumeration. The shared
 * PrivateType reads the three signature-method members as static fields. A wrapper around one
 * boxed value can read or overwrite its integer. Tests use these getters to name the method a
 * signing call should use, or to check one the library chose.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("LinqToTwitter.OAuthSignatureTypes")]
    public class OAuthSignatureTypes_Accessor : BaseShadow
    {
        #region Class Members
        /// <summary>
        /// The static constructor assigns this once, before any member is used; every wrapper and
        /// static getter depends on it.
        /// </summary>
        protected static PrivateType m_privateType;

        static OAuthSignatureTypes_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthSignatureTypes");
        }
        #endregion

        #region Accessor Constructor
        public OAuthSignatureTypes_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        /// <summary>
        /// Wraps a newly created instance of the referenced type, giving a value whose integer can
        /// then be set through value__.
        /// </summary>
        public OAuthSignatureTypes_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        #endregion

        #region Accessor Attach/Properties
        /// <summary>
        /// A static PrivateType that accesses the static members of
        /// the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static OAuthSignatureTypes_Accessor AttachShadow(object a)
        {
            // The object should be a boxed OAuthSignatureTypes value; the wrapper then reads its
            // fields by name.
            return new OAuthSignatureTypes_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        #region Accessor Properties

        /// <summary>
        /// Writing this field changes the numeric value the wrapped enum holds, so the same box can
        /// stand for any member.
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

        [Shadowing("HMACSHA1")]
        public static OAuthSignatureTypes HMACSHA1
        {
            get
            {
                // Each getter reads the member's static field by name and unboxes it to
                // OAuthSignatureTypes.
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("HMACSHA1")));
            }
        }

        [Shadowing("PLAINTEXT")]
        public static OAuthSignatureTypes PLAINTEXT
        {
            get
            {
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("PLAINTEXT")));
            }
        }

        [Shadowing("RSASHA1")]
        public static OAuthSignatureTypes RSASHA1
        {
            get
            {
                // A lookup for a name the enumeration lacks fails only when this getter runs.
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("RSASHA1")));
            }
        }
        #endregion
    }
}
