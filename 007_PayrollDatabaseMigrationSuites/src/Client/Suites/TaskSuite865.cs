/*
 * Declares the 8.65 client migration suite, which has one resource SQL schema script and no update
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite865 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.65 is the lowest suite number here, and its second System.Version, 3.3.0, is the
        /// lowest of all the suites.
        /// </summary>
        public TaskSuite865() : base(8.65, new System.Version(4, 0, 0, 1144), new System.Version(3, 3, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_865, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
