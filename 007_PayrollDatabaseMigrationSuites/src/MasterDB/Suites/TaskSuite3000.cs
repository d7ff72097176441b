using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3000 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// This body runs after the base call, so Version is already set when the progress label
        /// renders it into the message.
        /// </summary>
        public TaskSuite3000() : base(new System.Version(3, 0, 0, 0), new System.Version(4, 0, 0, 1053))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.MasterDb_Update_3000, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
