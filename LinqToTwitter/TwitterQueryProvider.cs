using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace LinqToTwitter
{
    /// <summary>
    /// Builds queries and hands them to the context to run
    /// </summary>
    public class TwitterQueryProvider : IQueryProvider
    {
        /// <summary>
        /// The context that runs the queries
        /// </summary>
        public TwitterContext Context { get; set; }

        /// <summary>
        /// Builds a query of the expression's element type
        /// </summary>
        /// <param name="expression">The query's expression</param>
        /// <returns>The query</returns>
        public IQueryable CreateQuery(Expression expression)
        {
            Type elementType = TypeSystem.GetElementType(expression.Type);

            try
            {
                return (IQueryable)Activator.CreateInstance(
                    typeof(TwitterQueryable<>).MakeGenericType(elementType),
                    new object[] { this, expression });
            }
            catch (TargetInvocationException tie)
            {
                ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Builds a query of TResult (explicit, so that a lookup of CreateQuery by its parameters finds
        /// the non-generic one alone)
        /// </summary>
        /// <typeparam name="TResult">Type of the records</typeparam>
        /// <param name="expression">The query's expression</param>
        /// <returns>The query</returns>
        IQueryable<TResult> IQueryProvider.CreateQuery<TResult>(Expression expression)
        {
            return new TwitterQueryable<TResult>(this, expression);
        }

        /// <summary>
        /// Runs a query
        /// </summary>
        /// <param name="expression">The query's expression</param>
        /// <returns>The query's result</returns>
        public object Execute(Expression expression)
        {
            return ExecuteAs(TypeSystem.GetElementType(expression.Type), expression, true);
        }

        /// <summary>
        /// Runs a query and returns its result as TResult (explicit, as CreateQuery&lt;TResult&gt; is)
        /// </summary>
        /// <typeparam name="TResult">Type of the result</typeparam>
        /// <param name="expression">The query's expression</param>
        /// <returns>The query's result</returns>
        TResult IQueryProvider.Execute<TResult>(Expression expression)
        {
            bool isEnumerable = typeof(TResult).Name == "IEnumerable`1";
            Type elementType = isEnumerable ? TypeSystem.GetElementType(typeof(TResult)) : typeof(TResult);

            return (TResult)ExecuteAs(elementType, expression, isEnumerable);
        }

        private object ExecuteAs(Type elementType, Expression expression, bool isEnumerable)
        {
            try
            {
                return typeof(TwitterContext)
                    .GetMethod("Execute", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .MakeGenericMethod(elementType)
                    .Invoke(Context, new object[] { expression, isEnumerable });
            }
            catch (TargetInvocationException tie)
            {
                ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                throw;
            }
        }
    }
}
