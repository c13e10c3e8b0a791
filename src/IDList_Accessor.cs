/*
 * Gives tests reflection access to the internal IDList type. A shared PrivateType, found by
 * assembly and type name, serves the static CreateIDList factory. An instance wrapper, built from
 * a PrivateObject or by AttachShadow, serves the cursor and ID properties. A test usually builds a
 * list from XML with CreateIDList, attaches it, then reads or sets its members.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    
    
    [Shadowing("LinqToTwitter.IDList")]
    public class IDList_Accessor : BaseShadow
    {
        #region Class Members
        /// <summary>
        /// The static constructor sets this once, and every wrapper shares it; all static calls and
        /// each PrivateObject made in AttachShadow resolve members through it.
        /// </summary>
        protected static PrivateType m_privateType;

        static IDList_Accessor()
        {
            // If this assembly name and type name cannot be resolved, type initialization fails
            // and no member of this class can be used.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.IDList");
        }
        #endregion

        #region Accessor Constructor
        /// <summary>
        /// The base class keeps this PrivateObject as m_privateObject, which every instance
        /// property below invokes through.
        /// </summary>
        public IDList_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        #endregion

        #region Accessor Attach/Properties
        /// <summary>
        /// A static PrivateType that accesses the static members of
        /// the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The object should be an IDList, such as one returned by CreateIDList, because members
        /// are resolved against the shadowed type.
        /// </summary>
        public static IDList_Accessor AttachShadow(object a)
        {
            return new IDList_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        #region Accessor Statics
        [Shadowing("CreateIDList@1")]
        public static global::LinqToTwitter.IDList CreateIDList(XElement idList)
        {
            // Giving the parameter types explicitly selects the XElement overload even when idList
            // is null.
            System.Type[] argumentTypes = new System.Type[] {
                    typeof(XElement)};
            object[] argumentValues = new object[] {
                    idList};
            // The result is cast to the real IDList, so tests get the library object rather than a
            // wrapper.
            return ((global::LinqToTwitter.IDList)(m_privateType.InvokeStatic("CreateIDList", argumentTypes, argumentValues)));
        }
        #endregion
        
        #region Accessor Properties
        [Shadowing("CursorMovement")]
        public LinqToTwitter.Cursors CursorMovement
        {
            [Shadowing("get_CursorMovement@0")]
            get
            {
                // Empty arrays select the parameterless getter.
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];
                // Reflection returns the value boxed, and it is unboxed to Cursors here; a getter
                // returning another type would throw at this cast.
                return ((LinqToTwitter.Cursors)(m_privateObject.Invoke("get_CursorMovement", argumentTypes, argumentValues)));
            }
            [Shadowing("set_CursorMovement@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[] {
                        typeof(LinqToTwitter.Cursors)};
                object[] argumentValues = new object[] {
                        value};
                // The setter is matched by name and its single Cursors parameter.
                m_privateObject.Invoke("set_CursorMovement", argumentTypes, argumentValues);
            }
        }
        
        [Shadowing("IDs")]
        public List<string> IDs
        {
            [Shadowing("get_IDs@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];
                // Casting to List<string> lets tests assert on the IDs that CreateIDList parsed
                // from the XML.
                return ((List<string>)(m_privateObject.Invoke("get_IDs", argumentTypes, argumentValues)));
            }
            [Shadowing("set_IDs@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[] {
                        typeof(List<string>)};
                object[] argumentValues = new object[] {
                        value};
                // Going through the internal setter lets a test seed IDs without building XML.
                m_privateObject.Invoke("set_IDs", argumentTypes, argumentValues);
            }
        }
        #endregion
    }
}
