/*
 * Declares the 8.71 client migration suite, which has one resource SQL schema script and no update
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite871 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.71 is passed with the System.Version values 4.1.0.1003 and 3.8.0 to
        /// TaskSuiteBaseDouble.
        /// </summary>
        public TaskSuite871() : base(8.71, new System.Version(4, 1, 0, 1003), new System.Version(3, 8, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_871, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
