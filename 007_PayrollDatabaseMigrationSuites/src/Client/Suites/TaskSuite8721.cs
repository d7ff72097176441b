/*
 * Declares the 8.721 client migration suite, which has one resource SQL schema script and no
 * update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite8721 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// As a double, 8.721 lies between the 8.72 and 8.73 suite numbers, and the System.Version
        /// values are 4.1.3.1001 and 3.8.0.
        /// </summary>
        public TaskSuite8721() : base(8.721, new System.Version(4, 1, 3, 1001), new System.Version(3, 8, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_8721, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
