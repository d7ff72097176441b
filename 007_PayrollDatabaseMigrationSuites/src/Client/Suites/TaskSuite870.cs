/*
 * Declares the 8.70 client migration suite, which has one resource SQL update script and no schema
 * script.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite870 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.70 is the same double as 8.7, and it is passed with the System.Version values
        /// 4.1.0.1001 and 3.8.0.
        /// </summary>
        public TaskSuite870() : base(8.70, new System.Version(4, 1, 0, 1001), new System.Version(3, 8, 0))
        {
            Tasks = new System.Collections.Generic.List<IMigrationTask>()
            { 
                new SqlMigrationTask(Resources.Client_Update_870,string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
