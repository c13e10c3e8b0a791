/*
 * Lets tests build and inspect the library's hidden user mention type. The static FromXElement
 * forwards an XML element to the type's own static parser through PrivateType.InvokeStatic,
 * without needing any instance. Id, ScreenName and Name go through m_privateObject to a wrapped
 * mention. The class extends MentionBase_Accessor and hands its PrivateObject to the base
 * constructor.
 */
namespace LinqToTwitter
{
    #region namespaces

    using System;
    using System.Web.Security;
    using System.Xml.Linq;
    using LinqToTwitter;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    #endregion

    /// <summary>
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.UserMention'
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.UserMention")]
    public class UserMention_Accessor : MentionBase_Accessor
    {
        /// <summary>
        /// Holds the user mention type itself; FromXElement and AttachShadow both use this field.
        /// </summary>
        protected static PrivateType m_privateType;
        static UserMention_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserMention");
        }
        public UserMention_Accessor(PrivateObject privateObject)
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
        /// Typical pairing: call FromXElement to get a real mention, then wrap it here to reach its
        /// hidden members.
        /// </summary>
        public static UserMention_Accessor AttachShadow(object target)
        {
            return new UserMention_Accessor(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Function 'FromXElement@1'.  Original function = 'FromXElement'
        ///</summary>
        [ShadowingAttribute("FromXElement@1")]
        public static UserMention FromXElement(XElement element)
        {
            Type[] ParamTypes = new Type[1];
            object[] ParamValues = new object[1];
            ParamTypes[0] = typeof(XElement);
            ParamValues[0] = element;
            // InvokeStatic needs no wrapped object, so this works before any accessor exists; the
            // result is the library's UserMention, not an accessor, and the element is handed to
            // the parser exactly as given.
            return (UserMention)m_privateType.InvokeStatic("FromXElement", ParamTypes, ParamValues);
        }
        ///<summary>
        ///Shadow Property 'Id'.	Function 'get_Id@0'
        ///</summary>
        [ShadowingAttribute("Id")]
        public long Id
        {
            [ShadowingAttribute("get_Id@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // The Id comes back boxed as a long; the cast unboxes it and throws
                // InvalidCastException if the getter's declared type is anything else, such as
                // int.
                return (long)m_privateObject.Invoke("get_Id", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Id@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // typeof(long) selects set_Id(long); an int assigned to this property is converted
                // to long before it reaches here and is boxed.
                ParamTypes[0] = typeof(long);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Id", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'ScreenName'.	Function 'get_ScreenName@0'
        ///</summary>
        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // Reads the wrapped mention's ScreenName at call time; a null value comes back as
                // null.
                return (string)m_privateObject.Invoke("get_ScreenName", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_ScreenName", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Name'.	Function 'get_Name@0'
        ///</summary>
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Name", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Name@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                // Name is set independently of ScreenName, and the accessor runs no checks on
                // either string.
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Name", ParamTypes, ParamValues);
            }
        }
    }
}
