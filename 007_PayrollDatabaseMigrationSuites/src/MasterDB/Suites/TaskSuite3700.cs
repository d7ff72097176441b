using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3700 : TaskSuiteBaseVersion
    {
        public TaskSuite3700() : base(new System.Version(3, 7, 0, 0), new System.Version(4, 0, 3, 1008))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_3700, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
