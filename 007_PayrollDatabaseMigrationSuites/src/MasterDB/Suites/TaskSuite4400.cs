using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4400 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.4.0.1003, lies above the 4.4.0.1000 that the 4.2 and 4.3 suites
        /// pass.
        /// </summary>
        public TaskSuite4400() : base(new System.Version(4, 4, 0, 0), new System.Version(4, 4, 0, 1003))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4400, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
