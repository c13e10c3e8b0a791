/*
 * Lets tests read the library's ListType enumeration of list query kinds, which they cannot reach
 * directly, through MSTest reflection helpers. The static constructor resolves the enumeration
 * once and stores it in m_privateType. Every static property then reads one named constant from
 * that shared handle and casts it back to the real ListType. An instance wraps one boxed
 * enumeration value in a PrivateObject, and value__ reads or writes its underlying number.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.ListType")]
    public class ListType_Accessor : BaseShadow
    {
        #region Static Constructor

        static ListType_Accessor()
        {
            // Runs once, before any member of the class is first used. The assembly name and type
            // name must match the built library, or the type cannot be resolved. Any exception
            // thrown here makes every later use of the class fail as well.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ListType");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ListType_Accessor"/> class.
        /// Must be public in order to be accessible in parent assembly.
        /// </summary>
        /// <param name="a">Instance of the privately-held type.</param>
        public ListType_Accessor(PrivateObject a): base(a) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListType_Accessor"/> class.
        /// Must be public in order to be accessible in parent assembly.
        /// </summary>
        public ListType_Accessor(): base (new PrivateObject(m_privateType.ReferencedType)) { }

        #endregion

        #region public static PrivateType ShadowedType

        /// <summary>
        /// The type of the shadowed object
        /// </summary>
        public static PrivateType ShadowedType { get { return m_privateType; } }

        #endregion

        /// <summary>
        /// Wraps an existing ListType value, passed boxed as object. Members are looked up on the
        /// resolved ListType, not on whatever the argument's runtime type is.
        /// </summary>
        public static ListType_Accessor AttachShadow(object a) { return new ListType_Accessor(new PrivateObject(a, m_privateType)); }

        /// <summary>
        /// value__ is the instance field in which the runtime keeps an enumeration's underlying
        /// number. The int unbox works only while the enumeration's underlying type is int.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        /// <summary>
        /// Each static property reads the enumeration constant of the same name as a static field.
        /// The boxed result is cast back to ListType. A name missing from the enumeration fails at
        /// run time, not at compile time.
        /// </summary>
        [ShadowingAttribute("Lists")]
        public static LinqToTwitter.ListType Lists
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Lists");
            }
        }

        [ShadowingAttribute("List")]
        public static LinqToTwitter.ListType List
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("List");
            }
        }

        [ShadowingAttribute("Statuses")]
        public static LinqToTwitter.ListType Statuses
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Statuses");
            }
        }

        [ShadowingAttribute("Memberships")]
        public static LinqToTwitter.ListType Memberships
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Memberships");
            }
        }

        [ShadowingAttribute("Subscriptions")]
        public static LinqToTwitter.ListType Subscriptions
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Subscriptions");
            }
        }

        [ShadowingAttribute("Members")]
        public static LinqToTwitter.ListType Members
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Members");
            }
        }

        [ShadowingAttribute("IsMember")]
        public static LinqToTwitter.ListType IsMember
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("IsMember");
            }
        }

        [ShadowingAttribute("Subscribers")]
        public static LinqToTwitter.ListType Subscribers
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("Subscribers");
            }
        }

        [ShadowingAttribute("IsSubscribed")]
        public static LinqToTwitter.ListType IsSubscribed
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("IsSubscribed");
            }
        }

        /// <summary>
        /// All is read like the other constants; its meaning inside the library is not shown by
        /// this code.
        /// </summary>
        [ShadowingAttribute("All")]
        public static LinqToTwitter.ListType All
        {
            get
            {
                return (LinqToTwitter.ListType)m_privateType.GetStaticField("All");
            }
        }

        #region Fields

        /// <summary>
        /// Set only by the static constructor and read by every static property and by
        /// AttachShadow. Each accessor class declares its own static copy, so each one resolves its
        /// own type.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion
    }
}
