/*
 * Lets tests read and write the non-public properties of a direct-message object through MSTest's
 * reflection helpers. The static constructor resolves the target type once into a PrivateType.
 * AttachShadow or the constructor then wraps an existing target in a PrivateObject, which every
 * property uses. Each getter invokes the hidden get_ method with empty type and argument arrays
 * and casts the returned object. Each setter boxes its value into a one-element array and names
 * the parameter type so Invoke binds the matching setter. No value is cached, so every read and
 * write acts on the live target.
 */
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
        /// <summary>
        /// Shared by all instances of this accessor; set once by the static constructor and read by
        /// ShadowedType and AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

		#region Accessor Static Constructor
		/// <summary>
		/// Runs once, before the class is first used; if building the PrivateType throws, that use
		/// and every later one get a TypeInitializationException, so the accessor stays unusable
		/// for the rest of the run.
		/// </summary>
		static DirectMessage_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.DirectMessage");
        }
		#endregion
        
		#region Accessor Constructor

        /// <summary>
        /// The PrivateObject is kept by the base class, and the properties below look members up on
        /// it by name each time they run.
        /// </summary>
        public DirectMessage_Accessor(PrivateObject target)
            :
                base(target)
        {
        }

		#endregion

		#region Attach Accessor Shadow

        /// <summary>
        /// Exposes the resolved type so tests can reach static members or build their own
        /// PrivateObject against it.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Passing m_privateType makes member lookup use the direct-message type rather than
        /// whatever runtime type the target reports.
        /// </summary>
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
                // Unboxing to an enum needs the boxed value to be that enum or its underlying
                // integer type; a null result would throw NullReferenceException here.
                var res = (LinqToTwitter.DirectMessageType)m_privateObject.Invoke("get_Type", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                // The enum is boxed into a one-element array, and the Type array beside it tells
                // Invoke which set_Type signature to bind.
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
                // Only a boxed ulong unboxes here: a boxed long holding 5 would throw
                // InvalidCastException even though 5 fits in a ulong.
                var res = (ulong)m_privateObject.Invoke("get_ID", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_ID@1")]
            set
            {
                // No range check is made, so any ulong, including 0 and ulong.MaxValue, reaches
                // the hidden setter unchanged.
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
                // Same exact-type unboxing as ID applies to SinceID, MaxID, SenderID and
                // RecipientID.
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
                // Page unboxes to int as returned, so a negative value such as -1 comes back as
                // -1; the accessor enforces no range.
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
                // Zero or negative counts are forwarded unmodified; any checking is left to the
                // target's own setter.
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
                // A null from the hidden getter passes through the string cast as null rather than
                // throwing.
                var res = (string)m_privateObject.Invoke("get_Text", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_Text@1")]
            set
            {
                // With value null this builds a one-element array holding null, not a null array,
                // so Invoke still receives one argument for the string parameter.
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
                // DateTime is a struct, so the cast unboxes a copy; a null result would throw
                // NullReferenceException, and the copy keeps whatever Kind the target stored.
                var res = (System.DateTime)m_privateObject.Invoke("get_CreatedAt", new Type[] {}, paramArray);
                return res;
            }
            [ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                // Boxing copies the DateTime, Kind included, into the argument array before the
                // hidden setter sees it.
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
                // The result is returned as the library's User type, not wrapped in an accessor,
                // so the User's own hidden members would need a separate shadow.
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
                // The Type array names LinqToTwitter.User so Invoke binds set_Recipient by that
                // exact parameter type.
                object[] paramArray = new object[] { value };
                m_privateObject.Invoke("set_Recipient", new Type[] {typeof(LinqToTwitter.User)}, paramArray);
            }
        }

		#endregion
    }
}
