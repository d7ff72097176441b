/*
 * Base for client suites keyed by a double version. It records the suite, assembly and master
 * database versions and passes one renderer to the base.
 */
using System;
using System.Globalization;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client
{
    public abstract class TaskSuiteBaseDouble : MigrationTaskSuite<double>
    {
        /// <summary>
        /// Invariant culture fixes the decimal separator, so 6.45 renders as "6.45" even where the
        /// local culture would give "6,45".
        /// </summary>
        protected static readonly Func<double, string> VersionRenderer = v => v.ToString(CultureInfo.InvariantCulture);

        protected TaskSuiteBaseDouble(double version, Version assemblyVersion, Version masterDBVersion)
            : base(VersionRenderer)
        {
            Version = version;
            AssemblyVersion = assemblyVersion;
            MasterDBVersion = masterDBVersion;
        }
    }
}
