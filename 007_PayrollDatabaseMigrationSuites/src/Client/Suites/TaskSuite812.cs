/*
 * Upgrades to 8.12 with a schema script and a data update script, requiring application 4.0.0.1006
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
    public class TaskSuite812 : TaskSuiteBaseDouble
    {
        public TaskSuite812()
            : base(8.12, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            // Both SqlMigrationTask entries format the same localized text with
            // VersionRenderer(Version), so their progress messages match.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_812, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_812, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
