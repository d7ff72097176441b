/*
 * Wraps an ISqlExecutable and runs it against a given unit of work, writing debug log lines before
 * and after the run.
 */
using System;
using DevExpress.Xpo;
using NLog;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService.Impl
{
	public class ClassMigrationTask
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private readonly ISqlExecutable _clazz;

		public ClassMigrationTask(ISqlExecutable clazz, String text)
		{
			_clazz = clazz;
		}

		protected void Task(UnitOfWork uow)
		{
			Logger.Debug(String.Format("Start executing SQL-Migration class {0}", _clazz?.GetType()));
			// A null executable is skipped, and both log lines then show an empty type.
			_clazz?.Execute(uow);
            Logger.Debug(String.Format("SQL-Migration task class {0}", _clazz?.GetType()));
		}
	}
}
