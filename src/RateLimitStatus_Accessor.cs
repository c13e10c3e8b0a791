/*
 * Gives tests read and write access to the four values held by the library's hidden rate-limit
 * status type: remaining hits, hourly limit, the reset time as a DateTime, and the reset time as a
 * count of seconds. Each property call goes through m_privateObject to the wrapped status object
 * by its get_ or set_ method name, using the type resolved once in the static constructor.
 */
namespace LinqToTwitter
{
    #region namespaces

    using System;
    using System.Web.Security;
    using LinqToTwitter;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    #endregion

    /// <summary>
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.RateLimitStatus'
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.RateLimitStatus")]
    public class RateLimitStatus_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved once for all instances; ShadowedType and AttachShadow both read it.
        /// </summary>
        protected static PrivateType m_privateType;
        static RateLimitStatus_Accessor()
        {
            // A misspelled or moved type name here makes the first use of this accessor throw
            // TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.RateLimitStatus");
        }
        public RateLimitStatus_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }
        public static PrivateType ShadowedType
        {
            
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Use this to inspect a status object a test already has; the accessor keeps no values of
        /// its own.
        /// </summary>
        public static RateLimitStatus_Accessor AttachShadow(object target)
        {
            return new RateLimitStatus_Accessor(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Property 'RemainingHits'.	Function 'get_RemainingHits@0'
        ///</summary>
        [ShadowingAttribute("RemainingHits")]
        public int RemainingHits
        {
            [ShadowingAttribute("get_RemainingHits@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // Invoke returns the int boxed as object; the cast unboxes it and would throw
                // InvalidCastException if the wrapped getter returned another numeric type, such
                // as long.
                return (int)m_privateObject.Invoke("get_RemainingHits", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_RemainingHits@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // typeof(int) must match the declared parameter of set_RemainingHits for the
                // lookup to find it; the int value is boxed into slot 0.
                ParamTypes[0] = typeof(int);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_RemainingHits", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'HourlyLimit'.	Function 'get_HourlyLimit@0'
        ///</summary>
        [ShadowingAttribute("HourlyLimit")]
        public int HourlyLimit
        {
            [ShadowingAttribute("get_HourlyLimit@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (int)m_privateObject.Invoke("get_HourlyLimit", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_HourlyLimit@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // No range check happens here: a zero or negative limit is passed to the wrapped
                // setter exactly as given.
                ParamTypes[0] = typeof(int);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_HourlyLimit", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'ResetTime'.	Function 'get_ResetTime@0'
        ///</summary>
        [ShadowingAttribute("ResetTime")]
        public DateTime ResetTime
        {
            [ShadowingAttribute("get_ResetTime@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // ResetTime and ResetTimeInSeconds are read by separate calls, so a test comparing
                // them reads each at its own moment; the accessor does not keep them in step.
                return (DateTime)m_privateObject.Invoke("get_ResetTime", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ResetTime@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(DateTime);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_ResetTime", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'ResetTimeInSeconds'.	Function 'get_ResetTimeInSeconds@0'
        ///</summary>
        [ShadowingAttribute("ResetTimeInSeconds")]
        public int ResetTimeInSeconds
        {
            [ShadowingAttribute("get_ResetTimeInSeconds@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (int)m_privateObject.Invoke("get_ResetTimeInSeconds", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ResetTimeInSeconds@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // This writes only through set_ResetTimeInSeconds; the accessor itself does not
                // recompute ResetTime.
                ParamTypes[0] = typeof(int);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_ResetTimeInSeconds", ParamTypes, ParamValues);
            }
        }
    }
}
