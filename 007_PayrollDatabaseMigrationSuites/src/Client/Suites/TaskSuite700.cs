/*
 * Client database suite 7, which runs a single SQL schema script and needs assembly version
 * 3.2.0.1000 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite700 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The integer 7 is widened to the double 7.0, which the invariant renderer prints as "7".
        /// </summary>
        public TaskSuite700() : base(7, new System.Version(3, 2, 0, 1000), new System.Version(1, 5, 0))
        {
            SchemaTasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_700, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
