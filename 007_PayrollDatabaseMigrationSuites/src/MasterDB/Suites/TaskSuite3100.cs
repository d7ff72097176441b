using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3100 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.0.0.1055, is the same one TaskSuite3200 passes, so the two suites
        /// share it.
        /// </summary>
        public TaskSuite3100() : base(new System.Version(3, 1, 0, 0), new System.Version(4, 0, 0, 1055))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_3100, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
