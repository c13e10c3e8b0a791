using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Copies a query's expression with its source, the context's TwitterQueryable, swapped for
    /// the records that Twitter returned, so the rest of the query runs on them in memory
    /// </summary>
    /// <typeparam name="T">Type of the records</typeparam>
    internal class ExpressionTreeModifier<T> : ExpressionVisitor
    {
        private IQueryable<T> queryableItems;

        /// <summary>
        /// Modifier that puts the records in place of the query's source
        /// </summary>
        /// <param name="items">The records</param>
        public ExpressionTreeModifier(IQueryable<T> items)
        {
            queryableItems = items;
        }

        /// <summary>
        /// Copies the expression with the records as its source
        /// </summary>
        /// <param name="expression">The query's expression</param>
        /// <returns>The copy</returns>
        public Expression CopyAndModify(Expression expression)
        {
            return Visit(expression);
        }

        /// <summary>
        /// Swaps the context's TwitterQueryable for the records
        /// </summary>
        /// <param name="c">The node</param>
        /// <returns>The records' expression, or the node</returns>
        public override Expression VisitConstant(ConstantExpression c)
        {
            if (c.Type == typeof(TwitterQueryable<T>))
            {
                return Expression.Constant(queryableItems);
            }

            return c;
        }
    }
}
