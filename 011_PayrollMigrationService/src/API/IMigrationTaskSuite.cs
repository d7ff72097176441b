/*
 * Versioned group of schema and data tasks whose lists can only be set. TaskCount totals both
 * lists, and Execute runs them on one unit of work.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace Payroll.MigrationService.API
{
	public interface IMigrationTaskSuite<out T>
	{
		Version MasterDBVersion { get; }
		Version AssemblyVersion { get; }
		T Version { get; }
		List<IMigrationTask> Tasks { set; }
		List<IMigrationTask> SchemaTasks { set; }
		
		int TaskCount { get; }

		void Execute(UnitOfWork unitOfWork);
	}
}
