/*
 * Upgrades to 8.08 with one schema script and one update script, requiring application 4.0.0.1006
 * and component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite808 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 4.0.0.1006 is also the minimum for 8.09 through 8.12, so those suites differ only in
        /// their scripts and target version.
        /// </summary>
        public TaskSuite808()
            : base(8.08, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_808, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_808, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
