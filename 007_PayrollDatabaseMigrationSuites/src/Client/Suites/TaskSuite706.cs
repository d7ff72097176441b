/*
 * Client database suite 7.06, which runs one SQL update script and needs assembly version
 * 3.2.0.1024 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite706 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Its assembly version, 3.2.0.1024, is the same one suite 7.05 passes.
        /// </summary>
        public TaskSuite706() : base(7.06, new System.Version(3, 2, 0, 1024), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_706, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
