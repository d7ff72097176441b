/*
 * Changes the master database schema for version 4.7 with one SQL script, filled into SchemaTasks
 * rather than Tasks.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4700 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// Both versions have three parts, so System.Version sets Revision to -1, and 4.7.0
        /// compares lower than 4.7.0.0.
        /// </summary>
        public TaskSuite4700() : base(new System.Version(4, 7, 0), new System.Version(4, 5, 0, 1001))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Schema_4700, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
