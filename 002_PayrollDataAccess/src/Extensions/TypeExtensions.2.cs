/*
 * Resolves an entity type's SQL table name from its Dapper.Contrib Table attribute; the DAOs
 * insert the result into their query strings.
 */
using Dapper.Contrib.Extensions;

using System;
using System.Linq;

namespace Payroll.DataAccess.Extensions
{
    internal static class TypeExtensions
    {
        /// <summary>
        /// https://github.com/StackExchange/Dapper/issues/697
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetTableName(this Type type)
        {
            var attr = type
                .CustomAttributes
                .Where(w => w.AttributeType == typeof(TableAttribute))
                .SingleOrDefault();

            if (attr == null) throw new InvalidOperationException("missing custom attribute");

            if (attr.ConstructorArguments.Count != 1) throw new InvalidOperationException("missing constructor argument");

            // Returns the attribute's single constructor argument, the table name, unchanged. A
            // type without the attribute, or with more than one, raises InvalidOperationException
            // above.
            return (string)attr.ConstructorArguments.Single().Value;
        }
    }
}
