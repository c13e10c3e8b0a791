/*
 * Lets tests read and set the hidden Request and Error strings on a hash response object. A test
 * first wraps a real instance through AttachShadow or the PrivateObject constructor. Each property
 * then invokes its hidden get_ or set_ accessor on that shared instance, so a value set here can
 * be read back through the same wrapper.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Accessor for testing private/protected members of TwitterHashResponse
    /// This allows for testing from outside the same assembly.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.TwitterHashResponse")]
    public class TwitterHashResponse_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// Private type leveraged for performance
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to cache metadata
        /// </summary>
        static TwitterHashResponse_Accessor()
        {
            // Loaded once per process, so every wrapper shares one PrivateType, and a failed load
            // makes every later use of the class throw.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterHashResponse");
        }
            
        /// <summary>
        /// Constructor to initialize shadow object
        /// </summary>
        public TwitterHashResponse_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        #region External Properties
        /// <summary>
        /// Gets underlying type for static members
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region External Methods
        /// <summary>
        /// Attaches shadow to existing object
        /// </summary>
        public static new TwitterHashResponse_Accessor AttachShadow(object instance)
        {
            // Needed before either property works, because both properties go through the wrapped
            // instance and not the type.
            return new TwitterHashResponse_Accessor(new PrivateObject(instance,  m_privateType));
        }


        #endregion

        #region External Properties
        [ShadowingAttribute("Request")]
        public string Request
        {
            [ShadowingAttribute("get_Request@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // A reference cast, so a null Request comes back as null and is not an error.
                return (string)m_privateObject.Invoke("get_Request", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Request@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                // The value goes to the hidden setter as it is; null is passed through without a
                // check.
                m_privateObject.Invoke("set_Request", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Error")]
        public string Error
        {
            [ShadowingAttribute("get_Error@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // Reads Error from the same wrapped instance as Request, so both reflect one
                // response object.
                return (string)m_privateObject.Invoke("get_Error", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Error@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Error", paramTypes, paramValues);
            }
        }

        #endregion
    }
}
