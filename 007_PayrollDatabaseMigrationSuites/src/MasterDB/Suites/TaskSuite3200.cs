using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3200 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version, 4.0.0.1055, matches the one TaskSuite3100 passes, so both suites
        /// carry the same value.
        /// </summary>
        public TaskSuite3200() : base(new System.Version(3, 2, 0, 0), new System.Version(4, 0, 0, 1055))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_3200, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
