/*
 * Lets tests read the static fields Friends and Followers of LinqToTwitter.SocialGraphType and get
 * or set its value__ field on a wrapped value, following the same pattern as ResultType_Accessor.
 * Wrapped values come from AttachShadow or from the parameterless constructor.
 */
namespace LinqToTwitter
{
    using System;
    using System.Reflection;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SocialGraphType")]
    public class SocialGraphType_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        #region Fields

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SocialGraphType");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Used by AttachShadow; the PrivateObject it receives already names the SocialGraphType
        /// PrivateType.
        /// </summary>
        public SocialGraphType_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        
        /// <summary>
        /// PrivateObject builds a new instance of ReferencedType; the null array means no
        /// constructor arguments are passed.
        /// </summary>
        public SocialGraphType_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }

        #endregion

        
        #region Properties

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return SocialGraphType_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Wraps an existing value; field reads and writes then go through that object rather than
        /// a new one.
        /// </summary>
        public static SocialGraphType_Accessor AttachShadow(object target)
        {
            return new SocialGraphType_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, SocialGraphType_Accessor.m_privateType));
        }

        #endregion
        
        #region Property value__

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                // The boxed field is unboxed to int; a stored value of any other type would throw
                // InvalidCastException.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                // Writes the int back by name through SetField.
                this.m_privateObject.SetField("value__", value);
            }
        }

        #endregion

        #region Property Friends

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Friends")]
        public static LinqToTwitter.SocialGraphType Friends
        {
            get
            {
                // Reads the static field Friends from the type with no wrapped value needed,
                // casting the object back to SocialGraphType.
                return ((global::LinqToTwitter.SocialGraphType)(SocialGraphType_Accessor.m_privateType.GetStaticField("Friends")));
            }
        }
        
        #endregion
        
        #region Property Followers

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Followers")]
        public static LinqToTwitter.SocialGraphType Followers
        {
            get
            {
                // Same static read, for Followers.
                return ((global::LinqToTwitter.SocialGraphType)(SocialGraphType_Accessor.m_privateType.GetStaticField("Followers")));
            }
        }

        #endregion
    }
}
