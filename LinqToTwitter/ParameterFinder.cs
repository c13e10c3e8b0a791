using System.Collections.Generic;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Collects the values that a where clause gives the query's parameters: each comparison
    /// member == value whose member is one of the parameter names of T
    /// </summary>
    /// <typeparam name="T">Type that declares the parameter members</typeparam>
    internal class ParameterFinder<T> : ExpressionVisitor
    {
        private Expression m_expression;
        private Dictionary<string, string> m_parameters;

        /// <summary>
        /// Finder over the body of a where clause
        /// </summary>
        /// <param name="exp">Body of the where clause</param>
        /// <param name="parameterNames">Names of the members that are query parameters</param>
        public ParameterFinder(Expression exp, List<string> parameterNames)
        {
            m_expression = exp;
            ParameterNames = parameterNames;
        }

        /// <summary>
        /// Names of the members that are query parameters
        /// </summary>
        public List<string> ParameterNames { get; set; }

        /// <summary>
        /// The parameters found, by member name, with their values as text
        /// </summary>
        public Dictionary<string, string> Parameters
        {
            get
            {
                if (m_parameters == null)
                {
                    m_parameters = new Dictionary<string, string>();
                    Visit(m_expression);
                }

                return m_parameters;
            }
        }

        /// <summary>
        /// Takes the value of a comparison of a parameter member; walks on into the operands of
        /// any other node
        /// </summary>
        /// <param name="be">The node</param>
        /// <returns>The node</returns>
        public override Expression VisitBinary(BinaryExpression be)
        {
            be = ConvertVBStringCompare(be);

            if (m_parameters == null)
            {
                m_parameters = new Dictionary<string, string>();
            }

            if (be.NodeType == ExpressionType.Equal)
            {
                foreach (string param in ParameterNames)
                {
                    if (ExpressionTreeHelpers.IsMemberEqualsValueExpression(be, typeof(T), param))
                    {
                        m_parameters[param] = ExpressionTreeHelpers.GetValueFromEqualsExpression(be, typeof(T), param);
                        return be;
                    }
                }
            }

            return base.VisitBinary(be);
        }
    }
}
