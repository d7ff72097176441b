/*
 * Declares the 8.775 client migration suite, which has one resource SQL schema script and no
 * update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite8775 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.775 sits between 8.774 and 8.776, with the System.Version values 4.2.0.1011 and 3.9.0.
        /// </summary>
        public TaskSuite8775() : base(8.775, new System.Version(4, 2, 0, 1011), new System.Version(3, 9, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_8775, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
