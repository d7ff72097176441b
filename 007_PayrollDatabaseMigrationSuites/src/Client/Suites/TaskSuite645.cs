/*
 * Client database suite 6.45, needing assembly version 3.1.0.1010 and master database version
 * 1.5.0, which runs one SQL update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite645 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The label renders 6.45 in the invariant culture, so the message reads the same on every
        /// machine.
        /// </summary>
        public TaskSuite645() : base(6.45, new System.Version(3, 1, 0, 1010), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_645, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
