/*
 * Client database suite 7.08, which runs one SQL update script and needs assembly version
 * 3.3.0.1000 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite708 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// No suite 7.07 appears among these files; 7.08 follows 7.06 directly.
        /// </summary>
        public TaskSuite708() : base(7.08, new System.Version(3, 3, 0, 1000), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_708, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
