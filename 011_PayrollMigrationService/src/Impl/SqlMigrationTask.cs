/*
 * Runs a fixed SQL batch through the unit of work's ExecuteNonQuery, with SET DATEFORMAT ymd in
 * front so literal dates are read as year-month-day.
 */
using DevExpress.Xpo;
using NLog;

namespace Payroll.MigrationService.Impl
{
	public class SqlMigrationTask : MigrationTaskBase
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly string _sql;
		private readonly string _text;

		public SqlMigrationTask(string sql, string text) : base(text)
		{
			_sql = sql;
			_text = text;
		}
		protected override void Task(UnitOfWork uow)
		{
			Logger.Debug("Start " + _text);
			var sql = "SET DATEFORMAT ymd; " + _sql;

			uow.ExecuteNonQuery(sql);
			Logger.Debug(_text + " executed");
		}
	}
}
