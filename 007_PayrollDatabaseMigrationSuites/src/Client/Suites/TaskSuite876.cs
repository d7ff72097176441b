/*
 * Declares the 8.76 client migration suite, which has one resource SQL update script and no schema
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite876 : TaskSuiteBaseDouble
    {
        public TaskSuite876() : base(8.76, new System.Version(4, 2, 0, 1001), new System.Version(3, 9, 0))
        {
            // Only Tasks is assigned here, and SchemaTasks keeps whatever value the base
            // constructor gave it.
            Tasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_876, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
