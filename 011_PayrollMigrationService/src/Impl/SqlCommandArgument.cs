/*
 * Name, database type and value of one SQL parameter, settable only in the constructor.
 */
using System.Data;

namespace Payroll.MigrationService.Impl
{
	public class SqlCommandArgument
	{
		public string Name { get; private set; }
		public DbType DbType { get; private set; }
		public object Value { get; private set; }

		public SqlCommandArgument(string name, DbType dbType, object value)
		{
			Name = name;
			DbType = dbType;
			Value = value;
		}
	}
}
