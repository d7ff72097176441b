/*
 * Pairs an application version with an optional numeric client database version, and ToString
 * prints a null ClientDB as empty.
 */
using System;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService.Impl
{
	public class AppDbVersion : IAppDbVersion
	{
		public Double? ClientDB { get; set; }
		public Version Application { get; set; }
		
		public override String ToString()
		{
			return String.Format("AppDBVersion[Application:{0},  ClientDB:{1}]", Application, ClientDB);
        }
	}
}
