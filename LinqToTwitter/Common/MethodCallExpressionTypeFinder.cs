using System;
using System.Linq.Expressions;

namespace LinqToTwitter.Common
{
    /// <summary>
    /// Finds the record type of a query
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
            throw new NotImplementedException();
        }
    }
}
