/*
 * Declares the 8.69 client migration suite, which has one resource SQL schema script and no update
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite869 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.69 is passed with the System.Version values 4.0.3.1006 and 3.4.0 to
        /// TaskSuiteBaseDouble.
        /// </summary>
        public TaskSuite869() : base(8.69, new System.Version(4, 0, 3, 1006), new System.Version(3,4,0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_869, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
