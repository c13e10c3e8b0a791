#pragma warning disable 1591

namespace LinqToTwitter
{

    /// <summary>
    /// Visibility Accessor for ExpressionTreeHelpers
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ExpressionTreeHelpers")]
    public class ExpressionTreeHelpers_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Static constructor to initialize the PrivateType that will be used to access the static members
        /// </summary>
        static ExpressionTreeHelpers_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ExpressionTreeHelpers");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionTreeHelpers_Accessor"/> class that will shadow the supplied PrivateObject
        /// </summary>
        /// <param name="targetInstance">The PrivateObject that will be shadowed</param>
        public ExpressionTreeHelpers_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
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
        public static new global::LinqToTwitter.ExpressionTreeHelpers_Accessor AttachShadow(object instance)
        {
            return new global::LinqToTwitter.ExpressionTreeHelpers_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Accessor for IsMemberEqualsValueExpression(System.Linq.Expressions.Expression,System.Type,System.String)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsMemberEqualsValueExpression@3")]
        public static bool IsMemberEqualsValueExpression(global::System.Linq.Expressions.Expression exp, global::System.Type declaringType, string memberName)
        {
            global::System.Type[] paramTypes = new global::System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramTypes[1] = typeof(global::System.Type);
            paramTypes[2] = typeof(string);
            paramValues[0] = exp;
            paramValues[1] = declaringType;
            paramValues[2] = memberName;
            return ((bool)(m_privateType.InvokeStatic("IsMemberEqualsValueExpression", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for IsSpecificMemberExpression(System.Linq.Expressions.Expression,System.Type,System.String)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsSpecificMemberExpression@3")]
        public static bool IsSpecificMemberExpression(global::System.Linq.Expressions.Expression exp, global::System.Type declaringType, string memberName)
        {
            global::System.Type[] paramTypes = new global::System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramTypes[1] = typeof(global::System.Type);
            paramTypes[2] = typeof(string);
            paramValues[0] = exp;
            paramValues[1] = declaringType;
            paramValues[2] = memberName;
            return ((bool)(m_privateType.InvokeStatic("IsSpecificMemberExpression", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for GetValueFromEqualsExpression(System.Linq.Expressions.BinaryExpression,System.Type,System.String)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetValueFromEqualsExpression@3")]
        public static string GetValueFromEqualsExpression(global::System.Linq.Expressions.BinaryExpression be, global::System.Type memberDeclaringType, string memberName)
        {
            global::System.Type[] paramTypes = new global::System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            paramTypes[1] = typeof(global::System.Type);
            paramTypes[2] = typeof(string);
            paramValues[0] = be;
            paramValues[1] = memberDeclaringType;
            paramValues[2] = memberName;
            return ((string)(m_privateType.InvokeStatic("GetValueFromEqualsExpression", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for GetValueFromExpression(System.Linq.Expressions.Expression)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetValueFromExpression@1")]
        public static string GetValueFromExpression(global::System.Linq.Expressions.Expression expression)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            paramValues[0] = expression;
            return ((string)(m_privateType.InvokeStatic("GetValueFromExpression", paramTypes, paramValues)));
        }
    }
}
