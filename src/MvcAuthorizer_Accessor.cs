#pragma warning disable 1591

namespace LinqToTwitter
{

    /// <summary>
    /// Visibility Accessor for MvcAuthorizer
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.MvcAuthorizer")]
    public class MvcAuthorizer_Accessor : LinqToTwitter.WebAuthorizer_Accessor
    {
        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Static constructor to initialize the PrivateType that will be used to access the static members
        /// </summary>
        static MvcAuthorizer_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.MvcAuthorizer");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MvcAuthorizer_Accessor"/> class that will shadow the supplied PrivateObject
        /// </summary>
        /// <param name="targetInstance">The PrivateObject that will be shadowed</param>
        public MvcAuthorizer_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance)
        {
        }

        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow accessor to the supplied object.
        /// </summary>
        /// <param name="instance">The object you are wishing to access private members of</param>
        /// <returns>A shadow accessor that shadows the supplied object</returns>
        public static new LinqToTwitter.MvcAuthorizer_Accessor AttachShadow(object instance)
        {
            return new LinqToTwitter.MvcAuthorizer_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Accessor for BeginAuthorization()
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginAuthorization@0")]
        public global::System.Web.Mvc.ActionResult BeginAuthorization()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("BeginAuthorization", paramTypes, paramValues)));
        }
    }
}
