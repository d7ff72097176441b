/*
 * Client database suite 7.04, which runs one SQL update script and needs assembly version
 * 3.2.0.1010 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite704 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The label's placeholder receives "7.04" from the invariant renderer.
        /// </summary>
        public TaskSuite704() : base(7.04, new System.Version(3, 2, 0, 1010), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_704, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
