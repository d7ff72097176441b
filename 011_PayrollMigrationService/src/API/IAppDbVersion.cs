/*
 * Read-only view of the application version and the optional numeric client database version.
 */
using System;

namespace Payroll.MigrationService.API
{
	public interface IAppDbVersion
	{
		Double? ClientDB { get; }
		Version Application { get; }
	}
}
