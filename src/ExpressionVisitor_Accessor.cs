/*
 * Lets tests drive the visit steps of LinqToTwitter.ExpressionVisitor one node kind at a time.
 * Every forwarding method packs its single argument into one-element paramTypes and paramValues
 * arrays, invokes the member of the same name on the wrapped PrivateObject, and casts the returned
 * object back to its declared result type. All forwarding methods except ConvertVBStringCompare
 * are virtual, and MethodCallExpressionTypeFinder_Accessor derives from this class, so the wrapped
 * object, not the accessor, decides through virtual dispatch which implementation runs once Invoke
 * is reached.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ExpressionVisitor")]
    public class ExpressionVisitor_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        #region Fields

        /// <summary>
        /// Resolves LinqToTwitter.ExpressionVisitor once, when the class is first used;
        /// MethodCallExpressionTypeFinder_Accessor hides this field with its own, so here it serves
        /// code written in this class, such as AttachShadow and ShadowedType.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ExpressionVisitor");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Derived accessors chain here, so whatever PrivateObject they build reaches BaseShadow
        /// unchanged and every forward below invokes on it.
        /// </summary>
        public ExpressionVisitor_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        
        #region Properties

        /// <summary>
        /// Returns this class's PrivateType; the derived accessor's ShadowedType returns its own,
        /// not this one.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return ExpressionVisitor_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Wrapping with this PrivateType makes lookups search ExpressionVisitor, so members that
        /// only a derived visitor declares are reached through that visitor's own accessor instead.
        /// </summary>
        public static ExpressionVisitor_Accessor AttachShadow(object target)
        {
            return new ExpressionVisitor_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ExpressionVisitor_Accessor.m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Visit@1")]
        public virtual global::System.Linq.Expressions.Expression Visit(global::System.Linq.Expressions.Expression exp)
        {
            // The parameter type is the declared Expression, not exp.GetType(), so the
            // one-argument Visit is found whatever concrete node is passed, and a null exp still
            // binds.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramValues[0] = ((global::System.Linq.Expressions.Expression)(exp));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("Visit", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitBinding@1")]
        public virtual global::System.Linq.Expressions.MemberBinding VisitBinding(global::System.Linq.Expressions.MemberBinding binding)
        {
            // MemberBinding is the abstract base of the binding kinds, so the cast on the result
            // accepts whichever binding subtype the target hands back.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberBinding);
            paramValues[0] = ((global::System.Linq.Expressions.MemberBinding)(binding));
            return ((global::System.Linq.Expressions.MemberBinding)(this.m_privateObject.Invoke("VisitBinding", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitElementInitializer@1")]
        public virtual global::System.Linq.Expressions.ElementInit VisitElementInitializer(global::System.Linq.Expressions.ElementInit initializer)
        {
            // ElementInit is not an Expression, so it has its own method here and is cast back as
            // ElementInit rather than widened to Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ElementInit);
            paramValues[0] = ((global::System.Linq.Expressions.ElementInit)(initializer));
            return ((global::System.Linq.Expressions.ElementInit)(this.m_privateObject.Invoke("VisitElementInitializer", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitUnary@1")]
        public virtual global::System.Linq.Expressions.Expression VisitUnary(global::System.Linq.Expressions.UnaryExpression u)
        {
            // The result is typed Expression rather than UnaryExpression, so the cast accepts any
            // node the target returns in place of u.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.UnaryExpression);
            paramValues[0] = ((global::System.Linq.Expressions.UnaryExpression)(u));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitUnary", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConvertVBStringCompare@1")]
        public System.Linq.Expressions.BinaryExpression ConvertVBStringCompare(global::System.Linq.Expressions.BinaryExpression exp)
        {
            // Not virtual, unlike the Visit methods, so MethodCallExpressionTypeFinder_Accessor
            // cannot override it; the result is cast straight to BinaryExpression, so a test can
            // read Left, Right and Method on it without a further cast.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            paramValues[0] = ((global::System.Linq.Expressions.BinaryExpression)(exp));
            return ((global::System.Linq.Expressions.BinaryExpression)(this.m_privateObject.Invoke("ConvertVBStringCompare", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitBinary@1")]
        public virtual global::System.Linq.Expressions.Expression VisitBinary(global::System.Linq.Expressions.BinaryExpression b)
        {
            // b travels under its declared BinaryExpression type; the result widens to Expression,
            // which lets the target return a node of another kind in place of b.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            paramValues[0] = ((global::System.Linq.Expressions.BinaryExpression)(b));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitBinary", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitTypeIs@1")]
        public virtual global::System.Linq.Expressions.Expression VisitTypeIs(global::System.Linq.Expressions.TypeBinaryExpression b)
        {
            // TypeBinaryExpression is the node for a type test such as an is check; it is
            // forwarded under that exact type and the result widens to Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.TypeBinaryExpression);
            paramValues[0] = ((global::System.Linq.Expressions.TypeBinaryExpression)(b));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitTypeIs", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitConstant@1")]
        public virtual global::System.Linq.Expressions.Expression VisitConstant(global::System.Linq.Expressions.ConstantExpression c)
        {
            // A ConstantExpression whose Value is null is still a non-null node and binds
            // normally; only a null c itself reaches the target as a null argument.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ConstantExpression);
            paramValues[0] = ((global::System.Linq.Expressions.ConstantExpression)(c));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitConstant", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitConditional@1")]
        public virtual global::System.Linq.Expressions.Expression VisitConditional(global::System.Linq.Expressions.ConditionalExpression c)
        {
            // Forwards the whole conditional node; how its test and branches are walked is up to
            // the target, and whatever Expression comes back is returned unchanged.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ConditionalExpression);
            paramValues[0] = ((global::System.Linq.Expressions.ConditionalExpression)(c));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitConditional", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitParameter@1")]
        public virtual global::System.Linq.Expressions.Expression VisitParameter(global::System.Linq.Expressions.ParameterExpression p)
        {
            // Comparing the result with p by reference tells a test whether the target kept the
            // parameter node or replaced it.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ParameterExpression);
            paramValues[0] = ((global::System.Linq.Expressions.ParameterExpression)(p));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitParameter", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMemberAccess@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMemberAccess(global::System.Linq.Expressions.MemberExpression m)
        {
            // MemberExpression covers both field and property access, so both reach the target's
            // VisitMemberAccess under this one parameter type.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberExpression);
            paramValues[0] = ((global::System.Linq.Expressions.MemberExpression)(m));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitMemberAccess", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMethodCall@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMethodCall(global::System.Linq.Expressions.MethodCallExpression m)
        {
            // MethodCallExpressionTypeFinder_Accessor overrides this with an identical forward;
            // either way the call lands on the wrapped object's VisitMethodCall, where virtual
            // dispatch picks the target's own override if it has one.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MethodCallExpression);
            paramValues[0] = ((global::System.Linq.Expressions.MethodCallExpression)(m));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitMethodCall", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitExpressionList@1")]
        public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression> VisitExpressionList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression> original)
        {
            // paramTypes holds the closed ReadOnlyCollection<Expression>; a collection with a
            // narrower element type, such as ReadOnlyCollection<ParameterExpression>, is a
            // different type and cannot be passed through this signature.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>);
            paramValues[0] = ((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>)(original));
            return ((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>)(this.m_privateObject.Invoke("VisitExpressionList", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMemberAssignment@1")]
        public virtual global::System.Linq.Expressions.MemberAssignment VisitMemberAssignment(global::System.Linq.Expressions.MemberAssignment assignment)
        {
            // MemberAssignment is one of three MemberBinding kinds, next to MemberMemberBinding
            // and MemberListBinding, and each kind has its own forward here so a test can target
            // one directly.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberAssignment);
            paramValues[0] = ((global::System.Linq.Expressions.MemberAssignment)(assignment));
            return ((global::System.Linq.Expressions.MemberAssignment)(this.m_privateObject.Invoke("VisitMemberAssignment", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMemberMemberBinding@1")]
        public virtual global::System.Linq.Expressions.MemberMemberBinding VisitMemberMemberBinding(global::System.Linq.Expressions.MemberMemberBinding binding)
        {
            // The cast on the result succeeds only for a MemberMemberBinding or null; any other
            // binding kind would throw InvalidCastException here.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberMemberBinding);
            paramValues[0] = ((global::System.Linq.Expressions.MemberMemberBinding)(binding));
            return ((global::System.Linq.Expressions.MemberMemberBinding)(this.m_privateObject.Invoke("VisitMemberMemberBinding", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMemberListBinding@1")]
        public virtual global::System.Linq.Expressions.MemberListBinding VisitMemberListBinding(global::System.Linq.Expressions.MemberListBinding binding)
        {
            // Same pattern as VisitMemberMemberBinding, with both the argument and the cast result
            // typed MemberListBinding.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberListBinding);
            paramValues[0] = ((global::System.Linq.Expressions.MemberListBinding)(binding));
            return ((global::System.Linq.Expressions.MemberListBinding)(this.m_privateObject.Invoke("VisitMemberListBinding", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitBindingList@1")]
        public virtual global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding> VisitBindingList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.MemberBinding> original)
        {
            // Takes a ReadOnlyCollection but returns IEnumerable, so the sequence is whatever the
            // target builds; if it is produced lazily, its work runs when the test enumerates it,
            // not during this call.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.MemberBinding>);
            paramValues[0] = ((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.MemberBinding>)(original));
            return ((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding>)(this.m_privateObject.Invoke("VisitBindingList", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitElementInitializerList@1")]
        public virtual global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit> VisitElementInitializerList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ElementInit> original)
        {
            // Same shape as VisitBindingList for ElementInit items: a read-only collection goes
            // in, and an IEnumerable cast back from object comes out.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ElementInit>);
            paramValues[0] = ((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ElementInit>)(original));
            return ((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit>)(this.m_privateObject.Invoke("VisitElementInitializerList", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitLambda@1")]
        public virtual global::System.Linq.Expressions.Expression VisitLambda(global::System.Linq.Expressions.LambdaExpression lambda)
        {
            // Expression<TDelegate> derives from LambdaExpression, so a typed lambda can be passed
            // here without conversion, and the result widens to Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.LambdaExpression);
            paramValues[0] = ((global::System.Linq.Expressions.LambdaExpression)(lambda));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitLambda", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitNew@1")]
        public virtual global::System.Linq.Expressions.NewExpression VisitNew(global::System.Linq.Expressions.NewExpression nex)
        {
            // Unlike most forwards here, the result is cast to NewExpression rather than
            // Expression, so the target must return a NewExpression or null for the cast to
            // succeed.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.NewExpression);
            paramValues[0] = ((global::System.Linq.Expressions.NewExpression)(nex));
            return ((global::System.Linq.Expressions.NewExpression)(this.m_privateObject.Invoke("VisitNew", paramTypes, paramValues)));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitMemberInit@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMemberInit(global::System.Linq.Expressions.MemberInitExpression init)
        {
            // MemberInitExpression pairs a NewExpression with member bindings; this forwards the
            // whole node in one call, and the result widens to Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.MemberInitExpression);
            paramValues[0] = ((global::System.Linq.Expressions.MemberInitExpression)(init));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitMemberInit", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitListInit@1")]
        public virtual global::System.Linq.Expressions.Expression VisitListInit(global::System.Linq.Expressions.ListInitExpression init)
        {
            // ListInitExpression pairs a NewExpression with ElementInit items; the whole node goes
            // to the target in one call and returns as Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ListInitExpression);
            paramValues[0] = ((global::System.Linq.Expressions.ListInitExpression)(init));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitListInit", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitNewArray@1")]
        public virtual global::System.Linq.Expressions.Expression VisitNewArray(global::System.Linq.Expressions.NewArrayExpression na)
        {
            // NewArrayExpression covers array creation both from bounds and from initial items;
            // both forms reach the target through this single overload.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.NewArrayExpression);
            paramValues[0] = ((global::System.Linq.Expressions.NewArrayExpression)(na));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitNewArray", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitInvocation@1")]
        public virtual global::System.Linq.Expressions.Expression VisitInvocation(global::System.Linq.Expressions.InvocationExpression iv)
        {
            // InvocationExpression applies a delegate or lambda expression to arguments; it is
            // forwarded under its declared type and the result widens to Expression.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.InvocationExpression);
            paramValues[0] = ((global::System.Linq.Expressions.InvocationExpression)(iv));
            return ((global::System.Linq.Expressions.Expression)(this.m_privateObject.Invoke("VisitInvocation", paramTypes, paramValues)));
        }

        #endregion
    }
}
