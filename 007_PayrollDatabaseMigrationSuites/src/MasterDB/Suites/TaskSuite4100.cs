using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4100 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.3.0.1000, matches TaskSuite4000's, so both suites carry the same
        /// value.
        /// </summary>
        public TaskSuite4100() : base(new System.Version(4, 1, 0, 0), new System.Version(4, 3, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4100, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
