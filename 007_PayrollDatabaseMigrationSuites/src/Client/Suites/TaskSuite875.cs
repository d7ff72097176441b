/*
 * Declares the 8.75 client migration suite, which runs one resource SQL update script and one
 * resource SQL schema script, each labelled with a progress text built from the rendered suite
 * Version.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite875 : TaskSuiteBaseDouble
    {
        public TaskSuite875() : base(8.75, new System.Version(4, 2, 0, 1000), new System.Version(3, 9, 0))
        {
            // The update script goes into Tasks and the schema script goes into the separate
            // SchemaTasks list.
            Tasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_875, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
            // This schema task uses the same formatted progress text as the update task above.
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_875, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
