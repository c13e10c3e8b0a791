using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// A query on Twitter that runs when it is enumerated
    /// </summary>
    /// <typeparam name="T">Type of the records the query returns</typeparam>
    public class TwitterQueryable<T> : IOrderedQueryable<T>
    {
        /// <summary>
        /// Starts a query on the context's records of type T
        /// </summary>
        /// <param name="context">The context that runs the query</param>
        public TwitterQueryable(TwitterContext context)
        {
            Provider = new TwitterQueryProvider { Context = context };
            Expression = Expression.Constant(this);
        }

        /// <summary>
        /// Continues a query with the given expression
        /// </summary>
        /// <param name="provider">The provider that runs the query</param>
        /// <param name="expression">The query's expression</param>
        public TwitterQueryable(TwitterQueryProvider provider, Expression expression)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }

            if (!typeof(IQueryable<T>).IsAssignableFrom(expression.Type))
            {
                throw new ArgumentOutOfRangeException("expression");
            }

            Provider = provider;
            Expression = expression;
        }

        /// <summary>
        /// The provider that runs the query
        /// </summary>
        public IQueryProvider Provider { get; set; }

        /// <summary>
        /// The query's expression
        /// </summary>
        public Expression Expression { get; set; }

        /// <summary>
        /// Type of the records the query returns
        /// </summary>
        public Type ElementType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// Runs the query and enumerates its records
        /// </summary>
        /// <returns>Enumerator of the records</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)Provider.Execute(Expression)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)Provider.Execute(Expression)).GetEnumerator();
        }
    }
}
