/*
 * Declares the 8.776 client migration suite, which has one resource SQL schema script and no
 * update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite8776 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Of all the client suite numbers here, 8.776 is the highest, above 8.775, 8.774 and
        /// 8.770.
        /// </summary>
        public TaskSuite8776() : base(8.776, new System.Version(4, 2, 0, 1015), new System.Version(3, 9, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_8776, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
