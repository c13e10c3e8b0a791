/*
 * Gives tests access to the hidden sleep-time type: a static factory that builds one from an XML
 * element, plus its start hour, end hour and enabled flag. The static constructor resolves the
 * type once into a shared PrivateType. CreateSleepTime calls through that PrivateType and needs no
 * instance. The properties forward through the PrivateObject supplied by the constructor or
 * AttachShadow, so they need a wrapped object first.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute("LinqToTwitter.SleepTime")]
    public class SleepTime_Accessor : BaseShadow
    {
        /// <summary>
        /// Set only by the static constructor, which runs before any member of this class is used,
        /// and shared by every accessor instance.
        /// </summary>
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		static SleepTime_Accessor()
        {
            // Both strings are matched as written, so a library built with a different name or
            // version makes this lookup fail the first time the class is touched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SleepTime");
        }
		#endregion
        
		#region Accessor Constructor

        public SleepTime_Accessor(PrivateObject target)
            :
                base(target)
        {
        }

		#endregion

		#region Attach Accessor Shadow

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static SleepTime_Accessor AttachShadow(object target)
        {
            var accessor = new SleepTime_Accessor(new PrivateObject(target, m_privateType));
            return accessor;
        }
        
		#endregion

		#region Accessor Static Methods

        [ShadowingAttribute("CreateSleepTime@1")]
        public static LinqToTwitter.SleepTime CreateSleepTime(System.Xml.Linq.XElement sleep_time)
        {
            object[] paramArray = new object[] {sleep_time};
            // This method is static, so it goes through m_privateType and works without a wrapped
            // object. The single-element Type array selects the overload that takes one XElement.
            var res = (LinqToTwitter.SleepTime)m_privateType.InvokeStatic("CreateSleepTime", new Type[] {typeof(System.Xml.Linq.XElement)}, paramArray);
            return res;
        }

		#endregion

		#region Accessor Shadow Properties

        [ShadowingAttribute("StartHour")]
        public System.Nullable<int> StartHour
        {
            [ShadowingAttribute("get_StartHour@0")]
            get
            {
                object[] paramArray = new object[] {};
                // Unboxing to int? accepts both a boxed int and a null reference, so an unset hour
                // comes back as null rather than throwing.
                var res = (System.Nullable<int>)m_privateObject.Invoke("get_StartHour", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_StartHour@1")]
            set
            {
                // A null hour boxes to a null reference. The explicit parameter type still lets
                // Invoke find set_StartHour.
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_StartHour", new Type[] {typeof(System.Nullable<int>)}, paramArray);
            }
        }

        [ShadowingAttribute("EndHour")]
        public System.Nullable<int> EndHour
        {
            [ShadowingAttribute("get_EndHour@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (System.Nullable<int>)m_privateObject.Invoke("get_EndHour", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_EndHour@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_EndHour", new Type[] {typeof(System.Nullable<int>)}, paramArray);
            }
        }

        [ShadowingAttribute("Enabled")]
        public bool Enabled
        {
            [ShadowingAttribute("get_Enabled@0")]
            get
            {
                object[] paramArray = new object[] {};
                // This is unboxed to bool, so a null from the hidden getter would throw
                // NullReferenceException here.
                var res = (bool)m_privateObject.Invoke("get_Enabled", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Enabled@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Enabled", new Type[] {typeof(bool)}, paramArray);
            }
        }

		#endregion
    }
}
