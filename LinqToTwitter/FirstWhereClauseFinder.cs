using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Finds a query's first where clause: the Where call nearest the context's TwitterQueryable,
    /// which holds the query's parameters
    /// </summary>
    internal class FirstWhereClauseFinder : ExpressionVisitor
    {
        private MethodCallExpression firstWhere;

        /// <summary>
        /// The first Where call of the query, or null when it has none
        /// </summary>
        /// <param name="expression">The query's expression</param>
        /// <returns>The Where call, or null</returns>
        public MethodCallExpression GetFirstWhere(Expression expression)
        {
            firstWhere = null;
            Visit(expression);
            return firstWhere;
        }

        /// <summary>
        /// Notes each Where on the way down the chain of query operators; the innermost is noted last
        /// </summary>
        /// <param name="expression">The node</param>
        /// <returns>The node</returns>
        public override Expression VisitMethodCall(MethodCallExpression expression)
        {
            if (expression.Method.DeclaringType == typeof(Queryable) && expression.Arguments.Count > 0)
            {
                if (expression.Method.Name == "Where")
                {
                    firstWhere = expression;
                }

                Visit(expression.Arguments[0]);
            }

            return expression;
        }
    }
}
