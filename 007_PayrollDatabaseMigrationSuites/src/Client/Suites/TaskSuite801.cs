/*
 * Upgrades to 8.01 with one update script and one schema script, requiring application 4.0.0.1000
 * and component 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite801 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// As doubles, 8.01 and 8.10 differ only because of the leading zero here, whereas 8.10 and
        /// 8.1 are the same value.
        /// </summary>
        public TaskSuite801()
            : base(8.01, new Version(4, 0, 0, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_801, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_801, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
