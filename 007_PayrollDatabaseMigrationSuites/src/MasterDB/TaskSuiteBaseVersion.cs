using System;
using System.Reflection;
using Commons.OperationResult;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB
{
    public abstract class TaskSuiteBaseVersion : MigrationTaskSuite<Version>
    {
        protected static Func<Version, string> VersionRenderer = ver => ver?.ToString(2);

        public TaskSuiteBaseVersion(Version version, Version assemblyVersion) : base(VersionRenderer)
        {
            Version = version;
            AssemblyVersion = assemblyVersion;
        }

    }
}
