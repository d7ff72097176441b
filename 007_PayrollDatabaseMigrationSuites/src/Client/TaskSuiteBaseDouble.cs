/*
 * Base for client database suites that are numbered with a double, and it also records the
 * assembly and master database versions that each suite requires.
 */
using System;
using System.Globalization;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client
{
    public abstract class TaskSuiteBaseDouble : MigrationTaskSuite<double>
    {
        /// <summary>
        /// The static renderer is initialized before any instance constructor runs, so it is never
        /// null when passed to base.
        /// </summary>
        protected TaskSuiteBaseDouble(double version, Version assemblyVersion, Version masterDBVersion) : base(VersionRenderer)
        {
            Version = version;
            AssemblyVersion = assemblyVersion;
            MasterDBVersion = masterDBVersion;
        }

        protected static readonly Func<double, string> VersionRenderer = v => v.ToString(CultureInfo.InvariantCulture);
    }
}
