/*
 * Lets tests read the internal LegalType enumeration through reflection. The shared PrivateType
 * reads the Privacy and TOS members as static fields. A wrapper around one boxed value reads or
 * writes its underlying integer.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("LinqToTwitter.LegalType")]
    public class LegalType_Accessor : BaseShadow
    {
        #region Class Members
        /// <summary>
        /// The static constructor sets this once, and all wrappers and static getters share it.
        /// </summary>
        protected static PrivateType m_privateType;

        static LegalType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.LegalType");
        }
        #endregion

        #region Accessor Constructor
        public LegalType_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        /// <summary>
        /// Wraps a newly created instance of the shadowed type, for tests that set its value
        /// through value__.
        /// </summary>
        public LegalType_Accessor() : 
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

        public static LegalType_Accessor AttachShadow(object a)
        {
            // The object should be a boxed LegalType, because field lookups use the shadowed type.
            return new LegalType_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        #region Accessor Properties

        /// <summary>
        /// This is the enum's numeric backing field; setting it changes which member the wrapped
        /// value stands for.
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

        [Shadowing("Privacy")]
        public static LegalType Privacy
        {
            get
            {
                // Members are read by name as static fields and unboxed to LegalType.
                return ((LegalType)(m_privateType.GetStaticField("Privacy")));
            }
        }

        [Shadowing("TOS")]
        public static LegalType TOS
        {
            get
            {
                // A name missing from the enumeration fails only when this getter runs.
                return ((LegalType)(m_privateType.GetStaticField("TOS")));
            }
        }
        #endregion
    }
}
