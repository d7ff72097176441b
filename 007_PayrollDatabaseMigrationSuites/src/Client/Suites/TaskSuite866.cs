/*
 * Declares the 8.66 client migration suite, which has one resource SQL update script and no schema
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite866 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.66 is passed with the System.Version values 4.0.0.1147 and 3.4.0 to
        /// TaskSuiteBaseDouble.
        /// </summary>
        public TaskSuite866() : base(8.66, new System.Version(4, 0, 0, 1147), new System.Version(3, 4, 0))
        {
            Tasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_866,string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
