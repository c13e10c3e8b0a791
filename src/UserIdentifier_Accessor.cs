/*
 * Exposes the three string properties of the library's hidden user identifier type (ID, UserID and
 * ScreenName) to tests through reflection. The static constructor resolves the type once.
 * AttachShadow, or the constructor, then binds a real identifier, and each getter or setter
 * becomes a named call on it with parallel type and value arrays.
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
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.UserIdentifier'
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.UserIdentifier")]
    public class UserIdentifier_Accessor : BaseShadow
    {
        /// <summary>
        /// One shared copy, written only by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        static UserIdentifier_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserIdentifier");
        }
        public UserIdentifier_Accessor(PrivateObject privateObject)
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
        /// Each call makes a new accessor around target; two accessors on the same target read and
        /// write the same underlying values.
        /// </summary>
        public static UserIdentifier_Accessor AttachShadow(object target)
        {
            return new UserIdentifier_Accessor(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Property 'ID'.	Function 'get_ID@0'
        ///</summary>
        [ShadowingAttribute("ID")]
        public string ID
        {
            [ShadowingAttribute("get_ID@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // A missing value comes back as null, since the string cast passes null through.
                return (string)m_privateObject.Invoke("get_ID", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                // Slot 0 carries typeof(string), so the setter is found even when value is null.
                m_privateObject.Invoke("set_ID", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'UserID'.	Function 'get_UserID@0'
        ///</summary>
        [ShadowingAttribute("UserID")]
        public string UserID
        {
            [ShadowingAttribute("get_UserID@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // ID and UserID are separate getters on the wrapped object; this accessor reads
                // each on its own and does not relate them.
                return (string)m_privateObject.Invoke("get_UserID", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_UserID@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_UserID", ParamTypes, ParamValues);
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
                // Lookup is by the literal name get_ScreenName, so a rename in the library breaks
                // this only at run time.
                return (string)m_privateObject.Invoke("get_ScreenName", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                // The result of Invoke is discarded, since a setter returns nothing.
                m_privateObject.Invoke("set_ScreenName", ParamTypes, ParamValues);
            }
        }
    }
}
