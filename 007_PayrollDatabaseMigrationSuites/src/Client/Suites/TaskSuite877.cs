/*
 * Declares the 8.770 client migration suite, which has one resource SQL schema script and no
 * update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite877 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// As a double, 8.770 equals 8.77, so it falls above 8.76 and below 8.774, even though the
        /// class name reads 877.
        /// </summary>
        public TaskSuite877() : base(8.770, new System.Version(4, 2, 0, 1002), new System.Version(3, 9, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_877, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
