/*
 * Resolves the name for a property picked by a lambda, preferring the text of a QualifiedName
 * attribute on that property and falling back to the property's own name.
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
                QualifiedName = qualifiedName;
            }
        }


        public static string GetQualifiedName<T>(Expression<Func<T, object>> field)
        {
            Expression body = field.Body;
            var memberExpression = body as MemberExpression;
            if (memberExpression == null)
            {
                // A value-type property is boxed to object, so the body arrives wrapped in a
                // Convert node that must be stripped to reach the member access.
                var e = body as UnaryExpression;
                if (e != null && e.NodeType == ExpressionType.Convert)
                {
                    body = e.Operand;
                }

                memberExpression = (MemberExpression) body;
            }

            string propertyName = memberExpression.Member.Name;
            // The lookup is by name on T only, so a member that isn't a public property of T
            // yields null and the plain name is returned.
            PropertyInfo propertyInfo = typeof(T).GetProperty(propertyName);

            return propertyInfo?.GetCustomAttribute<QualifiedNameAttribute>()?.QualifiedName ?? propertyName;
        }
    }
}
