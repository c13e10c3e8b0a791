namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute("LinqToTwitter.DirectMessage")]
    public class DirectMessage_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		static DirectMessage_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.DirectMessage");
        }
		#endregion
        
		#region Accessor Constructor

        public DirectMessage_Accessor(PrivateObject target)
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
        
        public static DirectMessage_Accessor AttachShadow(object target)
        {
            var accessor = new DirectMessage_Accessor(new PrivateObject(target, m_privateType));
            return accessor;
        }
        
		#endregion

		#region Accessor Shadow Properties

        [ShadowingAttribute("Type")]
        public LinqToTwitter.DirectMessageType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (LinqToTwitter.DirectMessageType)m_privateObject.Invoke("get_Type", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Type", new Type[] {typeof(LinqToTwitter.DirectMessageType)}, paramArray);
            }
        }

        [ShadowingAttribute("ID")]
        public ulong ID
        {
            [ShadowingAttribute("get_ID@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (ulong)m_privateObject.Invoke("get_ID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_ID@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_ID", new Type[] {typeof(ulong)}, paramArray);
            }
        }

        [ShadowingAttribute("SenderID")]
        public ulong SenderID
        {
            [ShadowingAttribute("get_SenderID@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (ulong)m_privateObject.Invoke("get_SenderID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_SenderID@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_SenderID", new Type[] {typeof(ulong)}, paramArray);
            }
        }

        [ShadowingAttribute("SinceID")]
        public ulong SinceID
        {
            [ShadowingAttribute("get_SinceID@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (ulong)m_privateObject.Invoke("get_SinceID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_SinceID@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_SinceID", new Type[] {typeof(ulong)}, paramArray);
            }
        }

        [ShadowingAttribute("MaxID")]
        public ulong MaxID
        {
            [ShadowingAttribute("get_MaxID@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (ulong)m_privateObject.Invoke("get_MaxID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_MaxID@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_MaxID", new Type[] {typeof(ulong)}, paramArray);
            }
        }

        [ShadowingAttribute("Page")]
        public int Page
        {
            [ShadowingAttribute("get_Page@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (int)m_privateObject.Invoke("get_Page", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Page@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Page", new Type[] {typeof(int)}, paramArray);
            }
        }

        [ShadowingAttribute("Count")]
        public int Count
        {
            [ShadowingAttribute("get_Count@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (int)m_privateObject.Invoke("get_Count", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Count@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Count", new Type[] {typeof(int)}, paramArray);
            }
        }

        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (string)m_privateObject.Invoke("get_Text", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Text@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Text", new Type[] {typeof(string)}, paramArray);
            }
        }

        [ShadowingAttribute("RecipientID")]
        public ulong RecipientID
        {
            [ShadowingAttribute("get_RecipientID@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (ulong)m_privateObject.Invoke("get_RecipientID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_RecipientID@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_RecipientID", new Type[] {typeof(ulong)}, paramArray);
            }
        }

        [ShadowingAttribute("CreatedAt")]
        public System.DateTime CreatedAt
        {
            [ShadowingAttribute("get_CreatedAt@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (System.DateTime)m_privateObject.Invoke("get_CreatedAt", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_CreatedAt", new Type[] {typeof(System.DateTime)}, paramArray);
            }
        }

        [ShadowingAttribute("SenderScreenName")]
        public string SenderScreenName
        {
            [ShadowingAttribute("get_SenderScreenName@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (string)m_privateObject.Invoke("get_SenderScreenName", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_SenderScreenName@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_SenderScreenName", new Type[] {typeof(string)}, paramArray);
            }
        }

        [ShadowingAttribute("RecipientScreenName")]
        public string RecipientScreenName
        {
            [ShadowingAttribute("get_RecipientScreenName@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (string)m_privateObject.Invoke("get_RecipientScreenName", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_RecipientScreenName@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_RecipientScreenName", new Type[] {typeof(string)}, paramArray);
            }
        }

        [ShadowingAttribute("Sender")]
        public User Sender
        {
            [ShadowingAttribute("get_Sender@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (LinqToTwitter.User)m_privateObject.Invoke("get_Sender", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Sender@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Sender", new Type[] {typeof(LinqToTwitter.User)}, paramArray);
            }
        }

        [ShadowingAttribute("Recipient")]
        public User Recipient
        {
            [ShadowingAttribute("get_Recipient@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (LinqToTwitter.User)m_privateObject.Invoke("get_Recipient", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Recipient@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Recipient", new Type[] {typeof(LinqToTwitter.User)}, paramArray);
            }
        }

		#endregion
    }


    [ShadowingAttribute("LinqToTwitter.SleepTime")]
    public class SleepTime_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		static SleepTime_Accessor()
        {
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
                var res = (System.Nullable<int>)m_privateObject.Invoke("get_StartHour", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_StartHour@1")]
            set
            {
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

    [ShadowingAttribute("LinqToTwitter.IRequestProcessor`1")]
    public class IRequestProcessor_Impl<T> : BaseShadow, LinqToTwitter.IRequestProcessor_Accessor<T>
    {
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		static IRequestProcessor_Impl()
        {
		    m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(IRequestProcessor_Impl<>).MakeGenericType(typeof(T))).FullName);
        }
		#endregion
        
		#region Accessor Constructor

        public IRequestProcessor_Impl(PrivateObject target)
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
        
        public static IRequestProcessor_Impl<T> AttachShadow(object target)
        {
            var accessor = new IRequestProcessor_Impl<T>(new PrivateObject(target, m_privateType));
            return accessor;
        }
        
		#endregion

		#region Accessor Methods

        [ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            object[] paramArray = new object[] {lambdaExpression};
            var res = (System.Collections.Generic.Dictionary<string, string>)m_privateObject.Invoke("GetParameters", new Type[] {typeof(System.Linq.Expressions.LambdaExpression)}, paramArray);
            return res;
        }

        [ShadowingAttribute("BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            object[] paramArray = new object[] {parameters};
            var res = (string)m_privateObject.Invoke("BuildURL", new Type[] {typeof(System.Collections.Generic.Dictionary<string, string>)}, paramArray);
            return res;
        }

        [ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string twitterResponse)
        {
            object[] paramArray = new object[] {twitterResponse};
            var res = m_privateObject.Invoke("ProcessResults", new Type[] {typeof(string)}, paramArray);
            var type = typeof(System.Collections.Generic.List<T>);
            if (type.IsSubclassOf(typeof(BaseShadow)))
            {
                var attachShadow = type.GetMethod("AttachShadow");
                object[] attachParams = new object[] { res };
                res = attachShadow.Invoke(null, attachParams);
            }

            return (System.Collections.Generic.List<T>)res;
        }

        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                object[] paramArray = new object[] {};
                var res = (string)m_privateObject.Invoke("get_BaseUrl", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_BaseUrl", new Type[] {typeof(string)}, paramArray);
            }
        }

		#endregion
    }
}
