/*
 * Declares the 8.72 client migration suite, which has one resource SQL schema script and no update
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite872 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.72 is passed as a double, and the 8.721 suite number falls just above it.
        /// </summary>
        public TaskSuite872() : base(8.72, new System.Version(4, 1, 2, 1000), new System.Version(3, 8, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_872, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
