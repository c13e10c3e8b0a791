/*
 * Gives tests reflective access to TwitterErrorStatus. Its three named values are read as static
 * fields through the shared PrivateType and need no instance. value__ reads and writes the integer
 * field of one wrapped instance, so it needs a PrivateObject from a constructor or AttachShadow
 * first.
 */
namespace LinqToTwitter
{
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterErrorStatus")]
    public class TwitterErrorStatus_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static TwitterErrorStatus_Accessor()
        {
            TwitterErrorStatus_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterErrorStatus");
        }
        
        public TwitterErrorStatus_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Builds a new instance of the referenced type, so value__ can be used without an existing
        /// object.
        /// </summary>
        public TwitterErrorStatus_Accessor() : 
                base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(TwitterErrorStatus_Accessor.m_privateType.ReferencedType))
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The PrivateObject is bound to this class's PrivateType, so value__ is looked up on
        /// TwitterErrorStatus rather than on the runtime type of the object passed in.
        /// </summary>
        public static TwitterErrorStatus_Accessor AttachShadow(object a)
        {
            return new TwitterErrorStatus_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, TwitterErrorStatus_Accessor.m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                // Unboxes the field's value; if it is not a boxed int, the cast throws
                // InvalidCastException.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", ((object)(value)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Success")]
        public static global::LinqToTwitter.TwitterErrorStatus Success
        {
            get
            {
                // Each read goes through reflection again and nothing is cached. There is no
                // setter, so these named values can only be read here.
                return ((global::LinqToTwitter.TwitterErrorStatus)(m_privateType.GetStaticField("Success")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"TwitterApiError")]
        public static global::LinqToTwitter.TwitterErrorStatus TwitterApiError
        {
            get
            {
                return ((global::LinqToTwitter.TwitterErrorStatus)(m_privateType.GetStaticField("TwitterApiError")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"RequestProcessingException")]
        public static global::LinqToTwitter.TwitterErrorStatus RequestProcessingException
        {
            get
            {
                return ((global::LinqToTwitter.TwitterErrorStatus)(m_privateType.GetStaticField("RequestProcessingException")));
            }
        }
    }
}
