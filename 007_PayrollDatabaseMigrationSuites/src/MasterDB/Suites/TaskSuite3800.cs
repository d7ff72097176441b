using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3800 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The second version is 4.1.0.1008; the suite defines no Tasks list, only the schema step
        /// below.
        /// </summary>
        public TaskSuite3800() : base(new System.Version(3, 8, 0, 0), new System.Version(4, 1, 0, 1008))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Schema__3800, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
