/*
 * Runs one parameterized SQL command on the connection underneath the unit of work. It prefixes
 * SET DATEFORMAT ymd so that date strings are read as year-month-day.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.Xpo;
using NLog;

namespace Payroll.MigrationService.Impl
{
	public class SqlCommandMigrationTask : MigrationTaskBase
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly string _sql;
		private readonly string _text;
		private readonly List<SqlCommandArgument> _arguments;


		public SqlCommandMigrationTask(string sql, string text)
			: base(text)
		{
			_sql = sql;
			_text = text;
			_arguments = new List<SqlCommandArgument>();
		}

		/// <summary>
		/// args must not be null, because Task enumerates it.
		/// </summary>
		public SqlCommandMigrationTask(string sql, string text, List<SqlCommandArgument> args)
			: base(text)
		{
			_sql = sql;
			_text = text;
			_arguments = args;
		}

		protected override void Task(UnitOfWork uow)
		{
			Logger.Debug("Start " + _text);
			
			// The command is built directly on the data layer's connection rather than through the
			// unit of work's session.
			var session = uow.DataLayer.Connection;
			var command = session.CreateCommand();
			command.CommandText = "SET DATEFORMAT ymd; " + _sql;

			foreach (var arg in _arguments)
			{
				var parameter = command.CreateParameter();
				parameter.ParameterName = arg.Name;
				command.Parameters.Add(parameter);
				
				parameter.ParameterName = arg.Name;
				parameter.DbType = arg.DbType;
				// A null value is sent as DBNull, so the parameter arrives as SQL NULL.
				parameter.Value = arg.Value ?? System.DBNull.Value;
			}

			command.ExecuteNonQuery();
			Logger.Debug(_text + " executed");
		}
	}
}
