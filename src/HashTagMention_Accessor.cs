/*
 * Gives tests reach into LinqToTwitter.HashTagMention through reflection: Tag is read and written
 * on an attached instance, and FromXElement is called statically with no instance at all. The
 * class derives from MentionBase_Accessor and passes it the same PrivateObject.
 */
namespace LinqToTwitter
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.HashTagMention")]
    public class HashTagMention_Accessor : global::LinqToTwitter.MentionBase_Accessor
    {
        
        #region Fields

        /// <summary>
        /// Resolved by name when the class is first used and shared by AttachShadow and
        /// FromXElement; FromXElement depends on it alone because it has no wrapped object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.HashTagMention");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Passes obj unchanged to the MentionBase_Accessor constructor, so this class keeps no
        /// wrapped object of its own.
        /// </summary>
        public HashTagMention_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        
        #region Properties

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return HashTagMention_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Pairs target with the HashTagMention PrivateType, so Tag lookups search that type and
        /// act on target itself.
        /// </summary>
        public static HashTagMention_Accessor AttachShadow(object target)
        {
            return new HashTagMention_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, HashTagMention_Accessor.m_privateType));
        }

        #endregion
        
        #region Property Tag

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Tag")]
        public string Tag
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Tag@0")]
            get
            {
                // No parameters, so both arrays are empty; the object Invoke returns is cast to
                // string, and a null Tag stays null.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Tag", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Tag@1")]
            set
            {
                // The explicit string parameter type lets set_Tag be found even when value is
                // null.
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_Tag", paramTypes, paramValues);
            }
        }
        
        #endregion
        
        #region Method FromXElement@1

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"FromXElement@1")]
        public static LinqToTwitter.HashTagMention FromXElement(global::System.Xml.Linq.XElement element)
        {
            // Goes through InvokeStatic on the shared PrivateType and returns the real
            // HashTagMention, which AttachShadow can wrap when its non-public members are needed.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            paramValues[0] = ((global::System.Xml.Linq.XElement)(element));
            return ((global::LinqToTwitter.HashTagMention)(HashTagMention_Accessor.m_privateType.InvokeStatic("FromXElement", paramTypes, paramValues)));
        }

        #endregion
    }
}
