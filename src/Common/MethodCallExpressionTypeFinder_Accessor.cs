/*
 * Reaches the non-public members of LinqToTwitter.Common.MethodCallExpressionTypeFinder from
 * tests. It derives from ExpressionVisitor_Accessor and hands that class the same PrivateObject,
 * so inherited Visit members and the ones declared here all invoke on one wrapped instance. The
 * m_genericType property lets a test seed or inspect that field before and after a VisitMethodCall
 * or GetGenericType call.
 */
namespace LinqToTwitter.Common
{
    using System;
    using System.Reflection;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using global::LinqToTwitter;
    using global::LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Common.MethodCallExpressionTypeFinder")]
    public class MethodCallExpressionTypeFinder_Accessor : global::LinqToTwitter.ExpressionVisitor_Accessor
    {
        
        #region Fields

        /// <summary>
        /// Declares its own m_privateType, hiding the one in ExpressionVisitor_Accessor; inside
        /// this class, including AttachShadow and ShadowedType, the name means the finder type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Common.MethodCallExpressionTypeFinder");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Passes obj to ExpressionVisitor_Accessor, which hands it on to BaseShadow; no separate
        /// object is kept here.
        /// </summary>
        public MethodCallExpressionTypeFinder_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        
        #region Properties

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return MethodCallExpressionTypeFinder_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Wraps target with the finder's PrivateType, so inherited base-accessor methods called on
        /// the result also look members up on the finder type.
        /// </summary>
        public static MethodCallExpressionTypeFinder_Accessor AttachShadow(object target)
        {
            return new MethodCallExpressionTypeFinder_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, MethodCallExpressionTypeFinder_Accessor.m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GetGenericType@1")]
        public System.Type GetGenericType(global::System.Linq.Expressions.Expression exp)
        {
            // exp is forwarded under its declared Expression type; the returned object is cast to
            // Type, so a null result stays null.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramValues[0] = ((global::System.Linq.Expressions.Expression)(exp));
            return ((global::System.Type)(this.m_privateObject.Invoke("GetGenericType", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Overrides the base accessor's forward with an identical one, so a call through either
        /// static type reaches the wrapped finder's VisitMethodCall.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMethodCall@1")]
        public override global::System.Linq.Expressions.Expression VisitMethodCall(global::System.Linq.Expressions.MethodCallExpression expression)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MethodCallExpression);
            paramValues[0] = ((global::System.Linq.Expressions.MethodCallExpression)(expression));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitMethodCall", paramTypes, paramValues)));
        }

        #endregion
        
        #region Property m_genericType
        
        /// <summary>
        /// Uses GetField and SetField instead of Invoke, so the field itself is read or written
        /// with no property or method of the target in between.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_genericType")]
        public global::System.Type m_genericType
        {
            get
            {
                return ((global::System.Type)(this.m_privateObject.GetField("m_genericType")));
            }
            set
            {
                this.m_privateObject.SetField("m_genericType", value);
            }
        }

        #endregion
    }
}
