/*
 * Groups the migration tasks for one version and runs them in order on a unit of work from the
 * caller. A task that throws stops Execute and leaves later tasks unrun. A renderer supplied by
 * the subclass formats Version for the logs.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using NLog;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService.Impl
{
	public class MigrationTaskSuite<T> : IMigrationTaskSuite<T>
	{
		protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		
		public Version MasterDBVersion { get; protected set; }

		public Version AssemblyVersion { get; protected set; }

		public T Version { get; protected set; }

		/// <summary>
		/// Write-only from outside, and assigning null makes TaskCount and Execute throw.
		/// </summary>
		public List<IMigrationTask> Tasks { private get; set; } = new List<IMigrationTask>();

		public List<IMigrationTask> SchemaTasks { private get; set; } = new List<IMigrationTask>();

		private readonly Func<T, string> _versionRenderer;

		protected MigrationTaskSuite(Func<T, String> renderer)
		{
			_versionRenderer = renderer;
		}

		/// <summary>
		/// Counts both lists, so 2 schema tasks and 3 data tasks give 5.
		/// </summary>
		public int TaskCount => Tasks.Count + SchemaTasks.Count;

		public void Execute(UnitOfWork uow)
		{
			Logger.Info("Executing Suite " + _versionRenderer.Invoke(Version));

			var all = new List<IMigrationTask>();
			// Schema tasks always run before data tasks, whatever order the lists were set in.
			all.AddRange(SchemaTasks);
			all.AddRange(Tasks);

			foreach (var task in all)
			{
				Logger.Debug(String.Format("Executing Task: {0}", task));
				task.Execute(uow);
				Logger.Debug(String.Format("Task: {0} executed", task));
			}
		}

		public override string  ToString()
		{
			return "MigrationTaskSuite[Version:" + _versionRenderer.Invoke(Version) + "]";
		}
	}
}
