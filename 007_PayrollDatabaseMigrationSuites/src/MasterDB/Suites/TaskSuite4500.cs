using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4500 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.5.0.1000, is shared with TaskSuite4600 and sits below
        /// TaskSuite4700's 4.5.0.1001.
        /// </summary>
        public TaskSuite4500() : base(new System.Version(4, 5, 0, 0), new System.Version(4, 5, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4500, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
