/*
 * Lets tests use the library's HttpMethod enumeration of web request methods through MSTest
 * reflection, in the same shape as the list query accessor. The static constructor resolves the
 * type once into m_privateType. The two static properties read their named constants from it. An
 * instance wraps one boxed value, so value__ can read or change its underlying number.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.HttpMethod")]
    public class HttpMethod_Accessor : BaseShadow
    {
        #region Static Constructor

        static HttpMethod_Accessor()
        {
            // An exception raised while resolving the type here makes every later use of this
            // class fail as well.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.HttpMethod");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpMethod_Accessor"/> class.
        /// Must be public in order to be accessible in parent assembly.
        /// </summary>
        /// <param name="a">Instance of the privately-held type.</param>
        public HttpMethod_Accessor(PrivateObject a): base(a) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpMethod_Accessor"/> class.
        /// Must be public in order to be accessible in parent assembly.
        /// </summary>
        public HttpMethod_Accessor(): base (new PrivateObject(m_privateType.ReferencedType)) { }

        #endregion

        #region public static PrivateType ShadowedType

        /// <summary>
        /// The type of the shadowed object
        /// </summary>
        public static PrivateType ShadowedType { get { return m_privateType; } }

        #endregion

        public static LinqToTwitter.HttpMethod_Accessor AttachShadow(Object a) { return new HttpMethod_Accessor(new PrivateObject(a, m_privateType)); }

        /// <summary>
        /// The int unbox holds only while HttpMethod's underlying type is int.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get { return (int)m_privateObject.GetField("value__"); }
            set { m_privateObject.SetField("value__", value); }
        }

        [ShadowingAttribute("GET")]
        public static LinqToTwitter.HttpMethod GET
        {
            get
            {
                // Returns the constant as the real HttpMethod, ready to pass to library code that
                // expects that type.
                return (LinqToTwitter.HttpMethod)m_privateType.GetStaticField("GET");
            }
        }

        [ShadowingAttribute("POST")]
        public static LinqToTwitter.HttpMethod POST
        {
            get
            {
                return (LinqToTwitter.HttpMethod)m_privateType.GetStaticField("POST");
            }
        }

        #region Fields

        protected static PrivateType m_privateType;

        #endregion
    }
}
