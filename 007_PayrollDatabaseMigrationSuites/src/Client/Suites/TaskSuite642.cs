/*
 * Client database suite 6.42, needing assembly version 3.1.0.1000 and master database version
 * 1.5.0, which runs one SQL update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite642 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The renderer uses the invariant culture, so 6.42 shows as "6.42" and never as "6,42",
        /// even under German culture.
        /// </summary>
        public TaskSuite642() : base(6.42, new System.Version(3, 1, 0, 1000), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_642, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
