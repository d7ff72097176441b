/*
 * Declares the 8.73 client migration suite, which has one resource SQL schema script and no update
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite873 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.73 shares its System.Version values, 4.2.0.1000 and 3.9.0, with the 8.74 and 8.75
        /// suites.
        /// </summary>
        public TaskSuite873() : base(8.73, new System.Version(4, 2, 0, 1000), new System.Version(3, 9, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_873, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
