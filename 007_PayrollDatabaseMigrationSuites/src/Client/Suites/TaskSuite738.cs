/*
 * Upgrades to 7.38 with one schema script and one update script, requiring application 3.5.0.1000
 * and component 2.0.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite738 : TaskSuiteBaseDouble
    {
        public TaskSuite738()
            : base(7.38, new Version(3, 5, 0, 1000), new Version(2, 0, 0))
        {
            // Both scripts report the same progress text, so the message shows one version
            // whichever list is running.
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(Resources.Client_Schema_738, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_738, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
