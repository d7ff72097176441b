/*
 * Client database suite 7.09, which runs a single SQL schema script and needs assembly version
 * 3.3.0.1000 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite709 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The label renders 7.09 as "7.09"; only SchemaTasks is filled here.
        /// </summary>
        public TaskSuite709() : base(7.09, new System.Version(3, 3, 0, 1000), new System.Version(1, 5, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_709, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
