/*
 * Gives tests typed access to the non-public members of the library's generic parameter finder,
 * which is an expression visitor. The static constructor resolves the hidden type, closed over T,
 * once into a PrivateType. AttachShadow, or the constructor, wraps an existing target object in a
 * PrivateObject that BaseShadow keeps as m_privateObject. Properties and VisitBinary forward to
 * the hidden members by name and cast the boxed result back. The two m_ properties read and write
 * private fields directly.
 */
namespace LinqToTwitter
{
    
    
    /// <summary>
    /// The backtick and 1 in the shadowed name mark one generic type parameter, so this accessor is
    /// generic over the same T.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ParameterFinder`1")]
    public class ParameterFinder_Accessor<T> : ExpressionVisitor_Accessor
    {
        
        /// <summary>
        /// This hides the base accessor's field of the same name. Static fields are separate for
        /// each closed generic type, so each T gets its own PrivateType.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static ParameterFinder_Accessor()
        {
            // The open accessor definition is closed over T, and GetTargetType maps it to the
            // matching hidden type. Its FullName then names that type inside the LinqToTwitter
            // assembly.
            global::System.Type genericDefinition = typeof(ParameterFinder_Accessor<>);
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(genericDefinition.MakeGenericType(typeof(T))).FullName);
        }
        
        public ParameterFinder_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The lookup type comes from this closed accessor's own static field, so members are found
        /// on the generic finder rather than on the base visitor type.
        /// </summary>
        public static ParameterFinder_Accessor<T> AttachShadow(object a)
        {
            return new ParameterFinder_Accessor<T>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, ParameterFinder_Accessor<T>.m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Parameters")]
        public global::System.Collections.Generic.Dictionary<string, string> Parameters
        {
            // This property has only a getter, so a test can read the dictionary but cannot
            // replace it through this wrapper.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Parameters@0")]
            get
            {
                System.Type[] privateInvoker_get_Parameters_Types = new System.Type[0];
                object[] privateInvoker_get_Parameters_Values = new object[0];
                return ((global::System.Collections.Generic.Dictionary<string, string>)(m_privateObject.Invoke("get_Parameters", privateInvoker_get_Parameters_Types, privateInvoker_get_Parameters_Values)));
            }
        }

        /// <summary>
        /// Overrides the base accessor's visitor method. The one-element type array selects the
        /// BinaryExpression overload, and the hidden method's returned expression is passed back
        /// unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"VisitBinary@1")]
        public override global::System.Linq.Expressions.Expression VisitBinary(global::System.Linq.Expressions.BinaryExpression be)
        {
            System.Type[] privateInvoker_VisitBinary_Types = new System.Type[1];
            object[] privateInvoker_VisitBinary_Values = new object[1];
            privateInvoker_VisitBinary_Types[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            privateInvoker_VisitBinary_Values[0] = be;
            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitBinary", privateInvoker_VisitBinary_Types, privateInvoker_VisitBinary_Values)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ParameterNames")]
        public global::System.Collections.Generic.List<string> ParameterNames
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ParameterNames@0")]
            get
            {
                System.Type[] privateInvoker_get_ParameterNames_Types = new System.Type[0];
                object[] privateInvoker_get_ParameterNames_Values = new object[0];
                return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("get_ParameterNames", privateInvoker_get_ParameterNames_Types, privateInvoker_get_ParameterNames_Values)));
            }
            // The single List<string> type entry selects the setter. The list reference itself is
            // handed to the hidden object, not a copy made here.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ParameterNames@1")]
            set
            {
                System.Type[] privateInvoker_set_ParameterNames_Types = new System.Type[1];
                object[] privateInvoker_set_ParameterNames_Values = new object[1];
                privateInvoker_set_ParameterNames_Types[0] = typeof(global::System.Collections.Generic.List<string>);
                privateInvoker_set_ParameterNames_Values[0] = value;
                m_privateObject.Invoke("set_ParameterNames", privateInvoker_set_ParameterNames_Types, privateInvoker_set_ParameterNames_Values);
            }
        }

        /// <summary>
        /// GetField and SetField act on the raw private field, so no property logic of the target
        /// runs on a read or a write.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_expression")]
        public global::System.Linq.Expressions.Expression m_expression
        {
            get
            {
                return ((global::System.Linq.Expressions.Expression)(m_privateObject.GetField("m_expression")));
            }
            set
            {
                m_privateObject.SetField("m_expression", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_parameters")]
        public global::System.Collections.Generic.Dictionary<string, string> m_parameters
        {
            get
            {
                // The field is read by name as a plain object. If the field holds null, the cast
                // below returns null.
                object value = m_privateObject.GetField("m_parameters");
                System.Type expectedType = typeof(global::System.Collections.Generic.Dictionary<string, string>);
                if (expectedType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    System.Reflection.MethodInfo attachShadow = expectedType.GetMethod("AttachShadow");
                    value = attachShadow.Invoke(null, new object[] {
                                value});
                }
                return ((global::System.Collections.Generic.Dictionary<string, string>)(value));
            }
            set
            {
                m_privateObject.SetField("m_parameters", ((object)(value)));
            }
        }
    }
}
