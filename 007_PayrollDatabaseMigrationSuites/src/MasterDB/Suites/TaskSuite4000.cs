using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite4000 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// Both task lists reuse the same progress label, built from Version once the base call has
        /// set it.
        /// </summary>
        public TaskSuite4000() : base(new System.Version(4, 0, 0, 0), new System.Version(4, 3, 0, 1000))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_4000, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };

            // Schema work sits in its own list beside Tasks; a suite may fill either list or both.
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Schema_4000, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
