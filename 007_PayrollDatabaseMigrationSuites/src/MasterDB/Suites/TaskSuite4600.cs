/*
 * Upgrades the master database to version 4.6 with one SQL update script from the resources.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4600 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The suite version has three parts, so its Revision is -1; the second version,
        /// 4.5.0.1000, is the one TaskSuite4500 passes.
        /// </summary>
        public TaskSuite4600() : base(new System.Version(4, 6, 0), new System.Version(4, 5, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4600, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
