/*
 * Exposes the internal Attitude enumeration to tests through reflection. The shared PrivateType
 * reads named members as static fields. Instance wrappers read or change the underlying integer of
 * a single boxed Attitude value. Tests typically read Positive, Negative or Question to compare
 * with values the library produced.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("LinqToTwitter.Attitude")]
    public class Attitude_Accessor : BaseShadow
    {
        #region Class Members
        /// <summary>
        /// The static constructor sets this once; the static member getters below read through it.
        /// </summary>
        protected static PrivateType m_privateType;

        static Attitude_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Attitude");
        }
        #endregion

        #region Accessor Constructor
        public Attitude_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        /// <summary>
        /// Creates a new instance of the referenced type and wraps it, for tests that need a value
        /// to change through value__.
        /// </summary>
        public Attitude_Accessor() : 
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

        /// <summary>
        /// The object should be a boxed Attitude, because field lookups are resolved against that
        /// type.
        /// </summary>
        public static Attitude_Accessor AttachShadow(object a)
        {
            return new Attitude_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        #region Accessor Properties

        /// <summary>
        /// value__ is the field holding an enum's numeric value, so setting it changes which member
        /// this boxed value stands for.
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

        [Shadowing("Positive")]
        public static Attitude Positive
        {
            get
            {
                // Enum members are static fields of their type, so each is read by name and
                // unboxed to Attitude.
                return ((Attitude)(m_privateType.GetStaticField("Positive")));
            }
        }

        [Shadowing("Negative")]
        public static Attitude Negative
        {
            get
            {
                return ((Attitude)(m_privateType.GetStaticField("Negative")));
            }
        }
        
        [Shadowing("Question")]
        public static Attitude Question
        {
            get
            {
                // The member name is only a string, so a name missing from the enumeration fails
                // when this getter runs, not when it compiles.
                return ((Attitude)(m_privateType.GetStaticField("Question")));
            }
        }
        #endregion
    }
}
