/*
 * Upgrades to 7.37 with both a schema script and a data update script, and raises the minimums to
 * application 3.5.0.1000 and component 2.0.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite737 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// new Version(2, 0, 0) leaves the revision undefined (-1), so under System.Version
        /// comparison it orders below 2.0.0.0.
        /// </summary>
        public TaskSuite737()
            : base(7.37, new Version(3, 5, 0, 1000), new Version(2, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(Resources.Client_Schema_737, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_737, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
