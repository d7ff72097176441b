using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4200 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.4.0.1000, is shared with TaskSuite4300 and lies above 4.3.0.1000
        /// used by 4.0 and 4.1.
        /// </summary>
        public TaskSuite4200() : base(new System.Version(4, 2, 0, 0), new System.Version(4, 4, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4200, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
