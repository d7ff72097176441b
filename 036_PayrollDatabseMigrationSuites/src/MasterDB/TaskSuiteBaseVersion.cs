/*
 * Base for master database suites keyed by System.Version. It records the suite and assembly
 * versions and hands its renderer to the base.
 */
using System;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB
{
    public abstract class TaskSuiteBaseVersion : MigrationTaskSuite<Version>
    {
        protected static Func<Version, string> VersionRenderer = v => v?.ToString(2);

        public TaskSuiteBaseVersion(Version version, Version assemblyVersion)
            : base(VersionRenderer)
        {
            Version = version;
            AssemblyVersion = assemblyVersion;
        }
    }
}
