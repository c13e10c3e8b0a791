/*
 * Lets tests read the static fields Mixed, Recent and Popular of LinqToTwitter.ResultType and get
 * or set the value__ field on a wrapped value. A wrapped value comes either from AttachShadow on
 * an existing one or from the parameterless constructor, which creates a fresh one through the
 * shared PrivateType.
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

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ResultType")]
    public class ResultType_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        #region Fields

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ResultType");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Takes a PrivateObject built elsewhere, such as by AttachShadow.
        /// </summary>
        public ResultType_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        
        /// <summary>
        /// Creates a new instance of the shadowed type through PrivateObject, passing a null
        /// argument array so no constructor arguments are supplied.
        /// </summary>
        public ResultType_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }

        #endregion

        
        #region Properties

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return ResultType_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        public static ResultType_Accessor AttachShadow(object target)
        {
            return new ResultType_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ResultType_Accessor.m_privateType));
        }

        #endregion
        
        #region Property value__

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                // GetField returns the field boxed; unboxing to int succeeds only when the stored
                // value is a boxed int, otherwise it throws InvalidCastException.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                // value is boxed as an int before SetField writes it into the wrapped object.
                this.m_privateObject.SetField("value__", value);
            }
        }

        #endregion
        
        #region Property Mixed

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Mixed")]
        public static LinqToTwitter.ResultType Mixed
        {
            get
            {
                // GetStaticField reads Mixed from the type, so no wrapped value is needed; the
                // object is cast back to ResultType.
                return ((global::LinqToTwitter.ResultType)(ResultType_Accessor.m_privateType.GetStaticField("Mixed")));
            }
        }
        
        #endregion
        
        #region Property Recent

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Recent")]
        public static LinqToTwitter.ResultType Recent
        {
            get
            {
                // Same static read as Mixed, for the field named Recent.
                return ((global::LinqToTwitter.ResultType)(ResultType_Accessor.m_privateType.GetStaticField("Recent")));
            }
        }
        
        #endregion
        
        #region Property Popular

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Popular")]
        public static LinqToTwitter.ResultType Popular
        {
            get
            {
                // Same static read, for Popular; these three are the only static fields shadowed
                // in this class.
                return ((global::LinqToTwitter.ResultType)(ResultType_Accessor.m_privateType.GetStaticField("Popular")));
            }
        }

        #endregion
    }
}
