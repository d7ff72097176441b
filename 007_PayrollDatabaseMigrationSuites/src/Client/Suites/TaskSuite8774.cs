/*
 * Declares the 8.774 client migration suite, which has one resource SQL schema script and no
 * update script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite8774 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.774 sits between the 8.770 and 8.775 suites, and 4.2.0.1008 is the first
        /// System.Version given to the base.
        /// </summary>
        public TaskSuite8774() : base(8.774, new System.Version(4, 2, 0, 1008), new System.Version(3, 9, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_8774, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
