/*
 * Marks a code-based migration step of the master database; the master channel finds every
 * implementation in its assembly and runs it after the version suites.
 */
namespace Payroll.MigrationService.API
{
	public interface IMasterExecutable : ISqlExecutable
	{
	}
}
