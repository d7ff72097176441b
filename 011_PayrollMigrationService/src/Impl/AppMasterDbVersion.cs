/*
 * Pairs an application version with a master database version, and ToString shows both,
 * application first, for log output.
 */
using System;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService.Impl
{
	public class AppMasterDbVersion : IAppMasterDbVersion
	{
		public Version MasterDB { get; set; }
		public Version Application { get; set; }

        public override String ToString()
		{
			return String.Format("AppDBVersion[Application:{0}, MasterDB:{1}]", Application, MasterDB);
        }
	}
}
