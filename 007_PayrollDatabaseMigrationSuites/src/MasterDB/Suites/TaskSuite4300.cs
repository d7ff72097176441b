using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4300 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.4.0.1000, is the same one TaskSuite4200 passes, so two suites
        /// carry it.
        /// </summary>
        public TaskSuite4300() : base(new System.Version(4, 3, 0, 0), new System.Version(4, 4, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4300, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
