/*
 * Reads a type's table name from its Dapper.Contrib Table attribute, for use in hand-written SQL.
 */
using System;
using Commons;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Extensions
{
	public static class TypeExtensions
	{
		public static string GetTableName(this Type type)
		{
			return type.GetAttribute<TableAttribute>().Name;
		}
	}
}
