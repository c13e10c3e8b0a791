namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    
    
    [ShadowingAttribute("LinqToTwitter.UrlMention")]
    public class UrlMention_Accessor : MentionBase_Accessor
    {
        
        /// <summary>
        /// Hides the base field, so static calls in this class target UrlMention while the
        /// inherited ProcessMentions still uses the base class's MentionBase type.
        /// </summary>
        protected static new PrivateType m_privateType;
        
        static UrlMention_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UrlMention");
        }
        
        public UrlMention_Accessor(PrivateObject value) : 
                base(value)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static new UrlMention_Accessor AttachShadow(object value)
        {
            // The PrivateObject is built with the UrlMention type, so inherited instance members
            // also look up methods on the UrlMention object.
            return new UrlMention_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("FromXElement@1")]
        public static UrlMention FromXElement(XElement element)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(XElement);
            args[0] = element;
            // Returns the real UrlMention object built by the target from the element, not a
            // shadow.
            return ((UrlMention)(m_privateType.InvokeStatic("FromXElement", types, args)));
        }
        
        [ShadowingAttribute("Url")]
        public string Url
        {
            [ShadowingAttribute("get_Url@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Url", types, args)));
            }
            [ShadowingAttribute("set_Url@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                // The setter is matched by name and a single string parameter; null is passed
                // through unchanged.
                args[0] = value;
                m_privateObject.Invoke("set_Url", types, args);
            }
        }
    }
}
