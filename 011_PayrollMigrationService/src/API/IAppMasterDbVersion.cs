/*
 * Read-only view that pairs the application version with the master database version.
 */
using System;

namespace Payroll.MigrationService.API
{
	public interface IAppMasterDbVersion
	{
		Version MasterDB { get; }
		Version Application { get; }
	}
}
