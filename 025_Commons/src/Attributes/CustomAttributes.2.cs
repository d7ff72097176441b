/*
 * Maps a property picked by a lambda to the name given in its QualifiedNameAttribute, or to the
 * property's own name when no such attribute is present.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Commons.Attributes
{
    public static class CustomAttributes
    {
        [AttributeUsage(AttributeTargets.Property)]
        public class QualifiedNameAttribute : Attribute
        {
            public string QualifiedName;

            public QualifiedNameAttribute(string qualifiedName)
            {
                this.QualifiedName = qualifiedName;
            }
        }

        public static string GetQualifiedName<T>(Expression<Func<T, object>> field)
        {
            Expression body = field.Body;
            // Because the lambda returns object, a value-type property such as int arrives wrapped
            // in a Convert node; that wrapper is stripped before the cast, which throws if the
            // body is not a member access.
            if (!(body is MemberExpression memberExpression))
            {
                if (body is UnaryExpression unaryExpression && unaryExpression.NodeType == ExpressionType.Convert)
                {
                    body = unaryExpression.Operand;
                }
                memberExpression = (MemberExpression) body;
            }

            var propertyName = memberExpression.Member.Name;

            return typeof(T).GetProperty(propertyName)?.GetCustomAttribute<QualifiedNameAttribute>()?.QualifiedName
                   ?? propertyName;
        }
    }
}
