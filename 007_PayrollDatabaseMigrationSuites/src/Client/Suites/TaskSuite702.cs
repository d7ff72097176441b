/*
 * Client database suite 7.02, which runs a single SQL schema script and needs assembly version
 * 3.2.0.1008 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite702 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// It shares assembly version 3.2.0.1008 with suite 7.03, which adds a data update in place
        /// of schema work.
        /// </summary>
        public TaskSuite702() : base(7.02, new System.Version(3, 2, 0, 1008), new System.Version(1, 5, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_702, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
