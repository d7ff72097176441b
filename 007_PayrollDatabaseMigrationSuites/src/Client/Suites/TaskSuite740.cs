/*
 * Upgrades to 7.4 with one data update script and one schema script, requiring application
 * 3.5.0.1005 and component 2.0.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite740 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 7.4 and 7.40 are the same double, so the trailing zero in the file name plays no part in
        /// the value passed to the base constructor.
        /// </summary>
        public TaskSuite740()
            : base(7.4, new Version(3, 5, 0, 1005), new Version(2, 0, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_740, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_740, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
