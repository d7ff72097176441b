/*
 * Contract for one database's migration channel, with T as its version type. Process runs the
 * pending suites and reports failure text through error.
 */
using System;
using System.Collections.Generic;
using Commons.API.Model;

namespace Payroll.MigrationService.API
{
	public interface IMigrationPipeline<T>
	{
		T TargetVersion { get; set; }
		T CurrentVersion { get; set; }
		String Client { get; }
		IDbServer Server { get; }
		List<IMigrationTaskSuite<T>> ExecutableTaskSuites { get; }
		string ConnectionString { get; }
		Action<String> NotificationAction { get; set; }
		bool Process(out string error);
	}
}
