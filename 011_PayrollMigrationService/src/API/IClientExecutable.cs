/*
 * Marks a code-based migration step of a client database; the client channel finds every
 * implementation in its assembly and runs it after the version suites.
 */
namespace Payroll.MigrationService.API
{
	public interface IClientExecutable : ISqlExecutable
	{
	}
}
