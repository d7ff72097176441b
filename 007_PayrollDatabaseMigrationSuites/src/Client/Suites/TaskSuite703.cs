/*
 * Client database suite 7.03, which runs one SQL update script and needs assembly version
 * 3.2.0.1008 and master database version 1.5.0.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite703 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Its assembly version, 3.2.0.1008, is the same one suite 7.02 passes.
        /// </summary>
        public TaskSuite703() : base(7.03, new System.Version(3, 2, 0, 1008), new System.Version(1, 5, 0))
        {
            Tasks = new System.Collections.Generic.List<Payroll.MigrationService.API.IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_703, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer.Invoke(Version)))
            };
        }
    }
}
