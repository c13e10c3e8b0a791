namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.CompilerServices;
    
    
    [ShadowingAttribute("LinqToTwitter.Retweet")]
    public class Retweet_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved Retweet type for the whole class; it is assigned once, before any
        /// member is used.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Retweet_Accessor()
        {
            // Resolves the type by assembly display name and full type name; failure surfaces as a
            // TypeInitializationException on first use of this class.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Retweet");
        }
        
        public Retweet_Accessor(PrivateObject value) : 
                base(value)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Retweet_Accessor AttachShadow(object value)
        {
            // Every instance member depends on this wrapper, because the base class stores the
            // PrivateObject that each property invokes through.
            return new Retweet_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("ID")]
        public string ID
        {
            [ShadowingAttribute("get_ID@0")]
            get
            {
                // Empty arrays select the parameterless getter; the boxed string is cast back, and
                // a null result stays null.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", types, args)));
            }
            [ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The setter is found by name plus this parameter type, so both must match the
                // target exactly.
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ID", types, args);
            }
        }
        
        [ShadowingAttribute("CreatedAt")]
        public System.DateTime CreatedAt
        {
            [ShadowingAttribute("get_CreatedAt@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxing a null or non-DateTime result throws, because DateTime is a value type.
                return ((System.DateTime)(m_privateObject.Invoke("get_CreatedAt", types, args)));
            }
            [ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The DateTime is boxed into args; the wrapped object receives the value
                // unchanged.
                types[0] = typeof(System.DateTime);
                args[0] = value;
                m_privateObject.Invoke("set_CreatedAt", types, args);
            }
        }
        
        [ShadowingAttribute("RetweetingUser")]
        public User RetweetingUser
        {
            [ShadowingAttribute("get_RetweetingUser@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Returns the target's User object itself, not a shadow, because User is a public
                // type that tests can use directly.
                return ((User)(m_privateObject.Invoke("get_RetweetingUser", types, args)));
            }
            [ShadowingAttribute("set_RetweetingUser@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The User argument is passed by reference, so later changes to it are visible
                // through the wrapped object.
                types[0] = typeof(User);
                args[0] = value;
                m_privateObject.Invoke("set_RetweetingUser", types, args);
            }
        }
        
        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Text", types, args)));
            }
            [ShadowingAttribute("set_Text@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Text", types, args);
            }
        }
        
        [ShadowingAttribute("Source")]
        public string Source
        {
            [ShadowingAttribute("get_Source@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Source", types, args)));
            }
            [ShadowingAttribute("set_Source@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Source", types, args);
            }
        }
        
        [ShadowingAttribute("Truncated")]
        public bool Truncated
        {
            [ShadowingAttribute("get_Truncated@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxes to bool; a null result here throws instead of defaulting to false.
                return ((bool)(m_privateObject.Invoke("get_Truncated", types, args)));
            }
            [ShadowingAttribute("set_Truncated@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // typeof(bool) must match the setter's parameter for the lookup to succeed.
                types[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_Truncated", types, args);
            }
        }
        
        [ShadowingAttribute("InReplyToStatusID")]
        public string InReplyToStatusID
        {
            [ShadowingAttribute("get_InReplyToStatusID@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToStatusID", types, args)));
            }
            [ShadowingAttribute("set_InReplyToStatusID@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_InReplyToStatusID", types, args);
            }
        }
        
        [ShadowingAttribute("InReplyToUserID")]
        public string InReplyToUserID
        {
            [ShadowingAttribute("get_InReplyToUserID@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToUserID", types, args)));
            }
            [ShadowingAttribute("set_InReplyToUserID@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_InReplyToUserID", types, args);
            }
        }
        
        [ShadowingAttribute("Favorited")]
        public bool Favorited
        {
            [ShadowingAttribute("get_Favorited@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Same unboxing rule as Truncated: only a bool result is accepted.
                return ((bool)(m_privateObject.Invoke("get_Favorited", types, args)));
            }
            [ShadowingAttribute("set_Favorited@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_Favorited", types, args);
            }
        }
        
        [ShadowingAttribute("InReplyToScreenName")]
        public string InReplyToScreenName
        {
            [ShadowingAttribute("get_InReplyToScreenName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToScreenName", types, args)));
            }
            [ShadowingAttribute("set_InReplyToScreenName@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_InReplyToScreenName", types, args);
            }
        }
        
        [ShadowingAttribute("RetweetCount")]
        public int RetweetCount
        {
            [ShadowingAttribute("get_RetweetCount@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxes to int; no conversion from other numeric types takes place.
                return ((int)(m_privateObject.Invoke("get_RetweetCount", types, args)));
            }
            [ShadowingAttribute("set_RetweetCount@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                // Any int, negative or zero included, is forwarded with no check in this accessor.
                m_privateObject.Invoke("set_RetweetCount", types, args);
            }
        }
        
        [ShadowingAttribute("Retweeted")]
        public object Retweeted
        {
            [ShadowingAttribute("set_Retweeted@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The lookup asks for a set_Retweeted that takes object, so the argument is not
                // typed more narrowly here.
                types[0] = typeof(object);
                // If a shadow is passed in, its Target (the real object it wraps) is sent instead,
                // so the target never receives an accessor wrapper; any other value, null
                // included, is passed as is.
                args[0] = (value as BaseShadow != null) ? ((BaseShadow)(value)).Target : value;
                m_privateObject.Invoke("set_Retweeted", types, args);
            }
        }
    }
}
