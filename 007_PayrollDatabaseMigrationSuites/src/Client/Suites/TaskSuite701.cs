/*
 * Client database suite 7.01, which runs a single SQL schema script and needs assembly version
 * 3.2.0.1002 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite701 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The label renders 7.01 as "7.01"; only SchemaTasks is filled here.
        /// </summary>
        public TaskSuite701() : base(7.01, new System.Version(3, 2, 0, 1002), new System.Version(1, 5, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_701, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
