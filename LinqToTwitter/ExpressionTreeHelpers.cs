using System;
using System.Globalization;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Reads the parts of a where clause: which member a comparison tests and the value it
    /// compares with
    /// </summary>
    internal static class ExpressionTreeHelpers
    {
        /// <summary>
        /// True when the node compares the member with a value, either way round (member == value
        /// or value == member)
        /// </summary>
        /// <param name="exp">The node</param>
        /// <param name="declaringType">Type that declares the member</param>
        /// <param name="memberName">Name of the member</param>
        /// <returns>True for such a comparison</returns>
        internal static bool IsMemberEqualsValueExpression(Expression exp, Type declaringType, string memberName)
        {
            if (exp.NodeType != ExpressionType.Equal)
            {
                return false;
            }

            var be = (BinaryExpression)exp;

            if (IsSpecificMemberExpression(be.Left, declaringType, memberName) &&
                IsSpecificMemberExpression(be.Right, declaringType, memberName))
            {
                throw new ArgumentException("Cannot have 'member' == 'member' in an expression!");
            }

            return IsSpecificMemberExpression(be.Left, declaringType, memberName) ||
                   IsSpecificMemberExpression(be.Right, declaringType, memberName);
        }

        /// <summary>
        /// True when the node reads the member of the type, looking through the conversion that
        /// wraps an enum or nullable member in a comparison
        /// </summary>
        /// <param name="exp">The node</param>
        /// <param name="declaringType">Type that declares the member</param>
        /// <param name="memberName">Name of the member</param>
        /// <returns>True for a read of that member</returns>
        internal static bool IsSpecificMemberExpression(Expression exp, Type declaringType, string memberName)
        {
            var member = StripConversion(exp) as MemberExpression;

            return member != null &&
                   member.Member.DeclaringType == declaringType &&
                   member.Member.Name == memberName;
        }

        /// <summary>
        /// The value a comparison gives the member, as text; an enum member's value is the name of
        /// its enum value
        /// </summary>
        /// <param name="be">The comparison</param>
        /// <param name="memberDeclaringType">Type that declares the member</param>
        /// <param name="memberName">Name of the member</param>
        /// <returns>The value as text</returns>
        internal static string GetValueFromEqualsExpression(BinaryExpression be, Type memberDeclaringType, string memberName)
        {
            if (be.NodeType != ExpressionType.Equal)
            {
                throw new ArgumentException("There is a bug in this program: " + be.NodeType + " is no equality.", "be");
            }

            Expression member;
            Expression value;

            if (IsSpecificMemberExpression(be.Left, memberDeclaringType, memberName))
            {
                member = be.Left;
                value = be.Right;
            }
            else if (IsSpecificMemberExpression(be.Right, memberDeclaringType, memberName))
            {
                member = be.Right;
                value = be.Left;
            }
            else
            {
                throw new ArgumentException("There is a bug in this program: " + memberName + " is not compared here.", "be");
            }

            Type memberType = StripConversion(member).Type;
            memberType = Nullable.GetUnderlyingType(memberType) ?? memberType;

            if (memberType.IsEnum)
            {
                object enumValue = Evaluate(value);
                return enumValue == null ? null : Enum.ToObject(memberType, enumValue).ToString();
            }

            return GetValueFromExpression(value);
        }

        /// <summary>
        /// The value of a node that does not depend on the query's parameter (a constant, or a
        /// local variable or other expression the query captured), as text
        /// </summary>
        /// <param name="expression">The node</param>
        /// <returns>The value as text, or null</returns>
        internal static string GetValueFromExpression(Expression expression)
        {
            return Convert.ToString(Evaluate(expression), CultureInfo.InvariantCulture);
        }

        private static object Evaluate(Expression expression)
        {
            var constant = StripConversion(expression) as ConstantExpression;

            if (constant != null)
            {
                return constant.Value;
            }

            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }

        private static Expression StripConversion(Expression exp)
        {
            while (exp.NodeType == ExpressionType.Convert || exp.NodeType == ExpressionType.ConvertChecked)
            {
                exp = ((UnaryExpression)exp).Operand;
            }

            return exp;
        }
    }
}
