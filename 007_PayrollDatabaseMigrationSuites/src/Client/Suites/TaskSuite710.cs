/*
 * Client database suite 7.10, which runs a single SQL schema script and needs assembly version
 * 3.3.0.1000 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite710 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The double 7.10 equals 7.1, so the invariant renderer prints "7.1" in the label, not
        /// "7.10".
        /// </summary>
        public TaskSuite710() : base(7.10, new System.Version(3, 3, 0, 1000), new System.Version(1, 5, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_710, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
