/*
 * Upgrades to 8.03 with an update script and a schema script, using the same minimums as 8.01:
 * application 4.0.0.1000 and component 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite803 : TaskSuiteBaseDouble
    {
        public TaskSuite803()
            : base(8.03, new Version(4, 0, 0, 1000), new Version(2, 6, 0))
        {
            // Both messages come from one resource format and the same VersionRenderer(Version)
            // call, so the update and schema steps report the same target version.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_803, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_803, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
