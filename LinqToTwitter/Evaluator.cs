using System.Collections.Generic;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Evaluates the parts of an expression that do not depend on its parameters (local variables,
    /// fields and calls the query captured) and puts their values in as constants
    /// </summary>
    internal static class Evaluator
    {
        /// <summary>
        /// The expression with each largest part that can be evaluated now replaced by its value
        /// </summary>
        /// <param name="expression">The expression</param>
        /// <returns>The evaluated copy</returns>
        public static Expression PartialEval(Expression expression)
        {
            HashSet<Expression> candidates = new Nominator().Nominate(expression);
            return new SubtreeEvaluator(candidates).Visit(expression);
        }

        /// <summary>
        /// Replaces the nominated parts by their values
        /// </summary>
        private class SubtreeEvaluator : ExpressionVisitor
        {
            private readonly HashSet<Expression> candidates;

            public SubtreeEvaluator(HashSet<Expression> candidates)
            {
                this.candidates = candidates;
            }

            public override Expression Visit(Expression exp)
            {
                if (exp == null)
                {
                    return null;
                }

                if (candidates.Contains(exp))
                {
                    return Evaluate(exp);
                }

                return base.Visit(exp);
            }

            private static Expression Evaluate(Expression e)
            {
                if (e.NodeType == ExpressionType.Constant)
                {
                    return e;
                }

                object value = Expression.Lambda(e).Compile().DynamicInvoke(null);
                return Expression.Constant(value, e.Type);
            }
        }

        /// <summary>
        /// Finds, bottom up, the largest parts that use no parameter
        /// </summary>
        private class Nominator : ExpressionVisitor
        {
            private HashSet<Expression> candidates;
            private bool cannotBeEvaluated;

            public HashSet<Expression> Nominate(Expression expression)
            {
                candidates = new HashSet<Expression>();
                Visit(expression);
                return candidates;
            }

            public override Expression Visit(Expression expression)
            {
                if (expression == null)
                {
                    return null;
                }

                bool saveCannotBeEvaluated = cannotBeEvaluated;
                cannotBeEvaluated = false;
                base.Visit(expression);

                if (!cannotBeEvaluated)
                {
                    if (expression.NodeType == ExpressionType.Parameter)
                    {
                        cannotBeEvaluated = true;
                    }
                    else
                    {
                        candidates.Add(expression);
                    }
                }

                cannotBeEvaluated |= saveCannotBeEvaluated;
                return expression;
            }
        }
    }
}
