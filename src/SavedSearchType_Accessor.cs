namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.CompilerServices;
    
    
    [ShadowingAttribute("LinqToTwitter.SavedSearchType")]
    public class SavedSearchType_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static SavedSearchType_Accessor()
        {
            // Resolved once; both static getters and the parameterless constructor depend on it.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SavedSearchType");
        }
        
        public SavedSearchType_Accessor(PrivateObject value) : 
                base(value)
        {
        }
        
        public SavedSearchType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static SavedSearchType_Accessor AttachShadow(object value)
        {
            return new SavedSearchType_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the CLR field that stores an enum's underlying number; it is unboxed
                // here as int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("Searches")]
        public static SavedSearchType Searches
        {
            get
            {
                // Enum members are static fields, so they are read by name and cast back to the
                // enum type.
                return ((SavedSearchType)(m_privateType.GetStaticField("Searches")));
            }
        }
        
        [ShadowingAttribute("Show")]
        public static SavedSearchType Show
        {
            get
            {
                return ((SavedSearchType)(m_privateType.GetStaticField("Show")));
            }
        }
    }
}
