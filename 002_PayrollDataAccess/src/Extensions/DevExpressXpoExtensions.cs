/*
 * Turns an XPO select result into a lookup from each row's first value, read as a string, to that
 * row's index. For example, rows "id" and "name" give id to 0 and name to 1. A repeated value
 * throws ManagedException.
 */
using System.Collections.Generic;
using Commons;
using Commons.Exceptions;
using DevExpress.Xpo.DB;

namespace Payroll.DataAccess.Extensions
{
	public static class DevExpressXpoExtensions
	{
		public static Dictionary<string, int> ColumnNames(this SelectStatementResult data)
		{
			var columnNames = new Dictionary<string, int>();
			for (int i = 0; i < data.Rows.Length; i++)
			{
				var value = (string)data.Rows[i].Values[0];
				if (!columnNames.ContainsKey(value))
				{
					columnNames.Add(value, i);
				}
				else
				{
					throw new ManagedException("Column " + value + " already added");
				}
			}
			return columnNames;
		}
	}
}
