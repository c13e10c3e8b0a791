/*
 * Gives tests reflection access to a LinqToTwitter.SocialGraph object, whose properties hold a
 * query type, user identifiers, paging values, a cursor and a list of IDs. The static constructor
 * resolves the target type once into m_privateType. AttachShadow, or the constructor, binds an
 * instance into the PrivateObject that BaseShadow keeps as m_privateObject. Each property getter
 * and setter forwards through m_privateObject.Invoke, using the accessor name and parallel arrays
 * of parameter types and values, and casts the result back. Because every property has both
 * accessors forwarded, a test can set up a full graph object and read it back through this
 * wrapper.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// The attribute and the static constructor both name LinqToTwitter.SocialGraph as the shadowed
    /// type.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SocialGraph")]
    public class SocialGraph_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// The PrivateType of the shadowed type, built once so that calls need not resolve it again
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used. If PrivateType cannot load the named assembly
        /// or type, every later use of the class fails with a TypeInitializationException.
        /// </summary>
        static SocialGraph_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SocialGraph");
        }
        
        /// <summary>
        /// BaseShadow stores the PrivateObject as m_privateObject, the handle that every property
        /// below calls through.
        /// </summary>
        public SocialGraph_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Exposes the cached PrivateType, so other code can bind more objects without resolving
        /// the type again.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Builds a new PrivateObject for the given object using the cached type. The object must
        /// be a SocialGraph for the forwarded accessors to be found.
        /// </summary>
        public static SocialGraph_Accessor AttachShadow(object a)
        {
            return new SocialGraph_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Gets or sets the Type
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public LinqToTwitter.SocialGraphType Type
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The target returns a boxed SocialGraphType enum value, and the cast unboxes it
                // to that enum type.
                return ((LinqToTwitter.SocialGraphType)(m_privateObject.Invoke("get_Type", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The declared enum type in param[0] selects set_Type(SocialGraphType); the enum
                // value is boxed into param1.
                param[0] = typeof(LinqToTwitter.SocialGraphType);
                param1[0] = value;
                m_privateObject.Invoke("set_Type", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // ID is a string, kept separate from the numeric UserID below; a null result
                // passes the cast.
                return ((string)(m_privateObject.Invoke("get_ID", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Calls set_ID with one string argument; a null ID resolves through the declared
                // type.
                m_privateObject.Invoke("set_ID", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the UserID
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserID")]
        public ulong UserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserID@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The boxed value is unboxed to ulong; unboxing to any other numeric type would
                // throw InvalidCastException.
                return ((ulong)(m_privateObject.Invoke("get_UserID", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserID@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The lookup uses typeof(ulong), and the boxed value is always a ulong because the
                // property type fixes it, so the two always agree.
                param[0] = typeof(ulong);
                param1[0] = value;
                m_privateObject.Invoke("set_UserID", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the ScreenName
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Reads ScreenName through get_ScreenName; a null result passes the cast.
                return ((string)(m_privateObject.Invoke("get_ScreenName", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Calls set_ScreenName with one string argument; the declared type lets null
                // through.
                m_privateObject.Invoke("set_ScreenName", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the Page
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
        public int Page
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Unboxes the int returned by get_Page; the cast needs exactly an int.
                return ((int)(m_privateObject.Invoke("get_Page", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // param[0] is typeof(int), matching set_Page(int); the value is boxed into param1.
                param[0] = typeof(int);
                param1[0] = value;
                m_privateObject.Invoke("set_Page", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the Cursor
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cursor")]
        public string Cursor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Cursor@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Cursor is a string value, separate from the CursorMovement enum below; a null
                // result passes the cast.
                return ((string)(m_privateObject.Invoke("get_Cursor", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Cursor@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                param[0] = typeof(string);
                param1[0] = value;
                // Calls set_Cursor with one string argument; a null cursor resolves through the
                // declared type.
                m_privateObject.Invoke("set_Cursor", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the CursorMovement
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CursorMovement")]
        public LinqToTwitter.Cursors CursorMovement
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CursorMovement@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // Unboxes the Cursors enum value returned by get_CursorMovement.
                return ((LinqToTwitter.Cursors)(m_privateObject.Invoke("get_CursorMovement", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CursorMovement@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // typeof(Cursors) selects set_CursorMovement; an enum value outside the defined
                // names is still passed as given.
                param[0] = typeof(LinqToTwitter.Cursors);
                param1[0] = value;
                m_privateObject.Invoke("set_CursorMovement", param, param1);
            }
        }
        
        /// <summary>
        /// Gets or sets the IDs
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IDs")]
        public System.Collections.Generic.List<string> IDs
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IDs@0")]
            get
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[0];
                param1 = new object[0];
                // The cast is to the concrete List<string>. A null list from the target passes
                // through as null.
                return ((System.Collections.Generic.List<string>)(m_privateObject.Invoke("get_IDs", param, param1)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IDs@1")]
            set
            {
                System.Type[] param;
                object[] param1;
                param = new System.Type[1];
                param1 = new object[1];
                // The lookup is pinned to a List<string> parameter, so only a setter declared with
                // exactly that type is found. The value may be null or any List<string>.
                param[0] = typeof(System.Collections.Generic.List<string>);
                param1[0] = value;
                m_privateObject.Invoke("set_IDs", param, param1);
            }
        }
    }
}
