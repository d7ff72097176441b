/*
 * Code-based migration step that runs against a unit of work from the caller.
 */
using DevExpress.Xpo;

namespace Payroll.MigrationService.API
{
	public interface ISqlExecutable
	{
		void Execute(UnitOfWork uow);
	}
}
