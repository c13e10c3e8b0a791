using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Walks and copies expression trees: each Visit method returns its node unchanged, or a copy
    /// when one of its children changed, so a derived visitor overrides only the nodes it changes
    /// </summary>
    public abstract class ExpressionVisitor
    {
        private const string VBOperatorsType = "Microsoft.VisualBasic.CompilerServices.Operators";

        /// <summary>
        /// Visits any node
        /// </summary>
        /// <param name="exp">The node, or null</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression Visit(Expression exp)
        {
            if (exp == null)
            {
                return exp;
            }

            switch (exp.NodeType)
            {
                case ExpressionType.Negate:
                case ExpressionType.NegateChecked:
                case ExpressionType.Not:
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                case ExpressionType.ArrayLength:
                case ExpressionType.Quote:
                case ExpressionType.TypeAs:
                case ExpressionType.UnaryPlus:
                    return VisitUnary((UnaryExpression)exp);
                case ExpressionType.Add:
                case ExpressionType.AddChecked:
                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked:
                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked:
                case ExpressionType.Divide:
                case ExpressionType.Modulo:
                case ExpressionType.Power:
                case ExpressionType.And:
                case ExpressionType.AndAlso:
                case ExpressionType.Or:
                case ExpressionType.OrElse:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.Coalesce:
                case ExpressionType.ArrayIndex:
                case ExpressionType.RightShift:
                case ExpressionType.LeftShift:
                case ExpressionType.ExclusiveOr:
                    return VisitBinary((BinaryExpression)exp);
                case ExpressionType.TypeIs:
                    return VisitTypeIs((TypeBinaryExpression)exp);
                case ExpressionType.Conditional:
                    return VisitConditional((ConditionalExpression)exp);
                case ExpressionType.Constant:
                    return VisitConstant((ConstantExpression)exp);
                case ExpressionType.Parameter:
                    return VisitParameter((ParameterExpression)exp);
                case ExpressionType.MemberAccess:
                    return VisitMemberAccess((MemberExpression)exp);
                case ExpressionType.Call:
                    return VisitMethodCall((MethodCallExpression)exp);
                case ExpressionType.Lambda:
                    return VisitLambda((LambdaExpression)exp);
                case ExpressionType.New:
                    return VisitNew((NewExpression)exp);
                case ExpressionType.NewArrayInit:
                case ExpressionType.NewArrayBounds:
                    return VisitNewArray((NewArrayExpression)exp);
                case ExpressionType.Invoke:
                    return VisitInvocation((InvocationExpression)exp);
                case ExpressionType.MemberInit:
                    return VisitMemberInit((MemberInitExpression)exp);
                case ExpressionType.ListInit:
                    return VisitListInit((ListInitExpression)exp);
                default:
                    throw new Exception(string.Format("Unhandled expression type: '{0}'", exp.NodeType));
            }
        }

        /// <summary>
        /// Visits a member binding of an object initializer
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <returns>The binding or its copy</returns>
        public virtual MemberBinding VisitBinding(MemberBinding binding)
        {
            switch (binding.BindingType)
            {
                case MemberBindingType.Assignment:
                    return VisitMemberAssignment((MemberAssignment)binding);
                case MemberBindingType.MemberBinding:
                    return VisitMemberMemberBinding((MemberMemberBinding)binding);
                case MemberBindingType.ListBinding:
                    return VisitMemberListBinding((MemberListBinding)binding);
                default:
                    throw new Exception(string.Format("Unhandled binding type '{0}'", binding.BindingType));
            }
        }

        /// <summary>
        /// Visits an element of a collection initializer
        /// </summary>
        /// <param name="initializer">The element</param>
        /// <returns>The element or its copy</returns>
        public virtual ElementInit VisitElementInitializer(ElementInit initializer)
        {
            ReadOnlyCollection<Expression> arguments = VisitExpressionList(initializer.Arguments);

            if (arguments != initializer.Arguments)
            {
                return Expression.ElementInit(initializer.AddMethod, arguments);
            }

            return initializer;
        }

        /// <summary>
        /// Visits a unary node
        /// </summary>
        /// <param name="u">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitUnary(UnaryExpression u)
        {
            Expression operand = Visit(u.Operand);

            if (operand != u.Operand)
            {
                return Expression.MakeUnary(u.NodeType, operand, u.Type, u.Method);
            }

            return u;
        }

        /// <summary>
        /// Turns Visual Basic's string comparison, CompareString(a, b, textCompare) = 0 (or &lt;&gt; 0),
        /// into the plain a = b (or a &lt;&gt; b) that C# writes, so the query's parameters read the same
        /// in both languages; any other node comes back as it is
        /// </summary>
        /// <param name="exp">A binary node</param>
        /// <returns>The plain comparison, or the node</returns>
        public BinaryExpression ConvertVBStringCompare(BinaryExpression exp)
        {
            var call = exp.Left as MethodCallExpression;
            var zero = exp.Right as ConstantExpression;

            if ((exp.NodeType == ExpressionType.Equal || exp.NodeType == ExpressionType.NotEqual) &&
                call != null &&
                call.Method.Name == "CompareString" &&
                call.Method.DeclaringType != null &&
                call.Method.DeclaringType.FullName == VBOperatorsType &&
                zero != null &&
                Equals(zero.Value, 0))
            {
                return Expression.MakeBinary(exp.NodeType, call.Arguments[0], call.Arguments[1]);
            }

            return exp;
        }

        /// <summary>
        /// Visits a binary node, with Visual Basic's string comparisons made plain first
        /// </summary>
        /// <param name="b">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitBinary(BinaryExpression b)
        {
            BinaryExpression converted = ConvertVBStringCompare(b);
            Expression left = Visit(converted.Left);
            Expression right = Visit(converted.Right);
            Expression conversion = Visit(converted.Conversion);

            if (left != converted.Left || right != converted.Right || conversion != converted.Conversion)
            {
                if (converted.NodeType == ExpressionType.Coalesce && converted.Conversion != null)
                {
                    return Expression.Coalesce(left, right, conversion as LambdaExpression);
                }

                return Expression.MakeBinary(converted.NodeType, left, right, converted.IsLiftedToNull, converted.Method);
            }

            return converted;
        }

        /// <summary>
        /// Visits a type test
        /// </summary>
        /// <param name="b">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitTypeIs(TypeBinaryExpression b)
        {
            Expression expr = Visit(b.Expression);

            if (expr != b.Expression)
            {
                return Expression.TypeIs(expr, b.TypeOperand);
            }

            return b;
        }

        /// <summary>
        /// Visits a constant
        /// </summary>
        /// <param name="c">The node</param>
        /// <returns>The node</returns>
        public virtual Expression VisitConstant(ConstantExpression c)
        {
            return c;
        }

        /// <summary>
        /// Visits a conditional
        /// </summary>
        /// <param name="c">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitConditional(ConditionalExpression c)
        {
            Expression test = Visit(c.Test);
            Expression ifTrue = Visit(c.IfTrue);
            Expression ifFalse = Visit(c.IfFalse);

            if (test != c.Test || ifTrue != c.IfTrue || ifFalse != c.IfFalse)
            {
                return Expression.Condition(test, ifTrue, ifFalse);
            }

            return c;
        }

        /// <summary>
        /// Visits a parameter
        /// </summary>
        /// <param name="p">The node</param>
        /// <returns>The node</returns>
        public virtual Expression VisitParameter(ParameterExpression p)
        {
            return p;
        }

        /// <summary>
        /// Visits a member access
        /// </summary>
        /// <param name="m">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitMemberAccess(MemberExpression m)
        {
            Expression exp = Visit(m.Expression);

            if (exp != m.Expression)
            {
                return Expression.MakeMemberAccess(exp, m.Member);
            }

            return m;
        }

        /// <summary>
        /// Visits a method call
        /// </summary>
        /// <param name="m">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitMethodCall(MethodCallExpression m)
        {
            Expression obj = Visit(m.Object);
            IEnumerable<Expression> args = VisitExpressionList(m.Arguments);

            if (obj != m.Object || args != m.Arguments)
            {
                return Expression.Call(obj, m.Method, args);
            }

            return m;
        }

        /// <summary>
        /// Visits a list of nodes
        /// </summary>
        /// <param name="original">The list</param>
        /// <returns>The list, or a new one when a node changed</returns>
        public virtual ReadOnlyCollection<Expression> VisitExpressionList(ReadOnlyCollection<Expression> original)
        {
            List<Expression> list = null;

            for (int i = 0, n = original.Count; i < n; i++)
            {
                Expression p = Visit(original[i]);

                if (list != null)
                {
                    list.Add(p);
                }
                else if (p != original[i])
                {
                    list = new List<Expression>(n);

                    for (int j = 0; j < i; j++)
                    {
                        list.Add(original[j]);
                    }

                    list.Add(p);
                }
            }

            if (list != null)
            {
                return list.AsReadOnly();
            }

            return original;
        }

        /// <summary>
        /// Visits a member assignment
        /// </summary>
        /// <param name="assignment">The binding</param>
        /// <returns>The binding or its copy</returns>
        public virtual MemberAssignment VisitMemberAssignment(MemberAssignment assignment)
        {
            Expression e = Visit(assignment.Expression);

            if (e != assignment.Expression)
            {
                return Expression.Bind(assignment.Member, e);
            }

            return assignment;
        }

        /// <summary>
        /// Visits the bindings of a nested member's initializer
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <returns>The binding or its copy</returns>
        public virtual MemberMemberBinding VisitMemberMemberBinding(MemberMemberBinding binding)
        {
            IEnumerable<MemberBinding> bindings = VisitBindingList(binding.Bindings);

            if (bindings != binding.Bindings)
            {
                return Expression.MemberBind(binding.Member, bindings);
            }

            return binding;
        }

        /// <summary>
        /// Visits the elements of a member's collection initializer
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <returns>The binding or its copy</returns>
        public virtual MemberListBinding VisitMemberListBinding(MemberListBinding binding)
        {
            IEnumerable<ElementInit> initializers = VisitElementInitializerList(binding.Initializers);

            if (initializers != binding.Initializers)
            {
                return Expression.ListBind(binding.Member, initializers);
            }

            return binding;
        }

        /// <summary>
        /// Visits a list of bindings
        /// </summary>
        /// <param name="original">The bindings</param>
        /// <returns>The list, or a new one when a binding changed</returns>
        public virtual IEnumerable<MemberBinding> VisitBindingList(ReadOnlyCollection<MemberBinding> original)
        {
            List<MemberBinding> list = null;

            for (int i = 0, n = original.Count; i < n; i++)
            {
                MemberBinding b = VisitBinding(original[i]);

                if (list != null)
                {
                    list.Add(b);
                }
                else if (b != original[i])
                {
                    list = new List<MemberBinding>(n);

                    for (int j = 0; j < i; j++)
                    {
                        list.Add(original[j]);
                    }

                    list.Add(b);
                }
            }

            if (list != null)
            {
                return list;
            }

            return original;
        }

        /// <summary>
        /// Visits a list of collection elements
        /// </summary>
        /// <param name="original">The elements</param>
        /// <returns>The list, or a new one when an element changed</returns>
        public virtual IEnumerable<ElementInit> VisitElementInitializerList(ReadOnlyCollection<ElementInit> original)
        {
            List<ElementInit> list = null;

            for (int i = 0, n = original.Count; i < n; i++)
            {
                ElementInit init = VisitElementInitializer(original[i]);

                if (list != null)
                {
                    list.Add(init);
                }
                else if (init != original[i])
                {
                    list = new List<ElementInit>(n);

                    for (int j = 0; j < i; j++)
                    {
                        list.Add(original[j]);
                    }

                    list.Add(init);
                }
            }

            if (list != null)
            {
                return list;
            }

            return original;
        }

        /// <summary>
        /// Visits a lambda
        /// </summary>
        /// <param name="lambda">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitLambda(LambdaExpression lambda)
        {
            Expression body = Visit(lambda.Body);

            if (body != lambda.Body)
            {
                return Expression.Lambda(lambda.Type, body, lambda.Parameters);
            }

            return lambda;
        }

        /// <summary>
        /// Visits a constructor call
        /// </summary>
        /// <param name="nex">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual NewExpression VisitNew(NewExpression nex)
        {
            IEnumerable<Expression> args = VisitExpressionList(nex.Arguments);

            if (args != nex.Arguments)
            {
                if (nex.Members != null)
                {
                    return Expression.New(nex.Constructor, args, nex.Members);
                }

                return Expression.New(nex.Constructor, args);
            }

            return nex;
        }

        /// <summary>
        /// Visits an object initializer
        /// </summary>
        /// <param name="init">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitMemberInit(MemberInitExpression init)
        {
            NewExpression n = VisitNew(init.NewExpression);
            IEnumerable<MemberBinding> bindings = VisitBindingList(init.Bindings);

            if (n != init.NewExpression || bindings != init.Bindings)
            {
                return Expression.MemberInit(n, bindings);
            }

            return init;
        }

        /// <summary>
        /// Visits a collection initializer
        /// </summary>
        /// <param name="init">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitListInit(ListInitExpression init)
        {
            NewExpression n = VisitNew(init.NewExpression);
            IEnumerable<ElementInit> initializers = VisitElementInitializerList(init.Initializers);

            if (n != init.NewExpression || initializers != init.Initializers)
            {
                return Expression.ListInit(n, initializers);
            }

            return init;
        }

        /// <summary>
        /// Visits an array creation
        /// </summary>
        /// <param name="na">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitNewArray(NewArrayExpression na)
        {
            IEnumerable<Expression> exprs = VisitExpressionList(na.Expressions);

            if (exprs != na.Expressions)
            {
                if (na.NodeType == ExpressionType.NewArrayInit)
                {
                    return Expression.NewArrayInit(na.Type.GetElementType(), exprs);
                }

                return Expression.NewArrayBounds(na.Type.GetElementType(), exprs);
            }

            return na;
        }

        /// <summary>
        /// Visits a delegate invocation
        /// </summary>
        /// <param name="iv">The node</param>
        /// <returns>The node or its copy</returns>
        public virtual Expression VisitInvocation(InvocationExpression iv)
        {
            IEnumerable<Expression> args = VisitExpressionList(iv.Arguments);
            Expression expr = Visit(iv.Expression);

            if (args != iv.Arguments || expr != iv.Expression)
            {
                return Expression.Invoke(expr, args);
            }

            return iv;
        }
    }
}
