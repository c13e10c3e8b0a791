#pragma warning disable 1591

namespace LinqToTwitter
{

    /// <summary>
    /// Visibility Accessor for ExpressionTreeModifier&lt;T&gt;
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ExpressionTreeModifier`1")]
    public class ExpressionTreeModifier_Accessor<T> : LinqToTwitter.ExpressionVisitor_Accessor
    {
        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Static constructor to initialize the PrivateType that will be used to access the static members
        /// </summary>
        static ExpressionTreeModifier_Accessor()
        {
            global::System.Type accessorType = typeof(LinqToTwitter.ExpressionTreeModifier_Accessor<>).MakeGenericType(
                        typeof(T));
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(accessorType).FullName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionTreeModifier_Accessor&lt;T&gt;"/> class that will shadow the supplied PrivateObject
        /// </summary>
        /// <param name="targetInstance">The PrivateObject that will be shadowed</param>
        public ExpressionTreeModifier_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance)
        {
        }

        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow accessor to the supplied object.
        /// </summary>
        /// <param name="instance">The object you are wishing to access private members of</param>
        /// <returns>A shadow accessor that shadows the supplied object</returns>
        public static new LinqToTwitter.ExpressionTreeModifier_Accessor<T> AttachShadow(object instance)
        {
            return new LinqToTwitter.ExpressionTreeModifier_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Accessor for CopyAndModify(System.Linq.Expressions.Expression)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CopyAndModify@1")]
        public global::System.Linq.Expressions.Expression CopyAndModify(global::System.Linq.Expressions.Expression expression)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramValues[0] = expression;
            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("CopyAndModify", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for VisitConstant(System.Linq.Expressions.ConstantExpression)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VisitConstant@1")]
        public override global::System.Linq.Expressions.Expression VisitConstant(global::System.Linq.Expressions.ConstantExpression c)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.ConstantExpression);
            paramValues[0] = c;
            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitConstant", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for queryableItems
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("queryableItems")]
        public global::System.Linq.IQueryable<T> queryableItems
        {
            get
            {
                object value = this.m_privateObject.GetField("queryableItems");
                global::System.Type type = typeof(global::System.Linq.IQueryable<T>);
                if ((type.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                            == true))
                {
                    global::System.Reflection.MethodInfo shadowAttachMethod = type.GetMethod("AttachShadow");
                    object[] paramObject = new object[1];
                    paramObject[0] = value;
                    value = shadowAttachMethod.Invoke(null, paramObject);
                }
                return ((global::System.Linq.IQueryable<T>)value);
            }
            set
            {
                this.m_privateObject.SetField("queryableItems", value);
            }
        }
    }
}
