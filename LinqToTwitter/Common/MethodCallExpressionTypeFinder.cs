using System;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter.Common
{
    /// <summary>
    /// Finds the record type of a query: the element type of the source of its innermost query
    /// operator (the context's TwitterQueryable), whatever the query projects it to
    /// </summary>
    internal class MethodCallExpressionTypeFinder : ExpressionVisitor
    {
        private Type m_genericType;

        /// <summary>
        /// Finds the record type of the query's expression
        /// </summary>
        /// <param name="exp">The query's expression</param>
        /// <returns>The record type</returns>
        public Type GetGenericType(Expression exp)
        {
            m_genericType = null;
            Visit(exp);

            // a TwitterQueryable enumerated as it is, with no operator on it
            return m_genericType ?? TypeSystem.GetElementType(exp.Type);
        }

        /// <summary>
        /// Takes the element type of a query operator's source and goes on down that source; the
        /// innermost operator's source comes last and wins
        /// </summary>
        /// <param name="expression">The node</param>
        /// <returns>The node</returns>
        public override Expression VisitMethodCall(MethodCallExpression expression)
        {
            if (expression.Method.DeclaringType == typeof(Queryable) && expression.Arguments.Count > 0)
            {
                m_genericType = TypeSystem.GetElementType(expression.Arguments[0].Type);
                Visit(expression.Arguments[0]);
            }

            return expression;
        }
    }
}
