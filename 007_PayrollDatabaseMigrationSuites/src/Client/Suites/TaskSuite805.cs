/*
 * Upgrades to 8.05 with one schema script and one update script, requiring application 4.0.0.1002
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
    public class TaskSuite805 : TaskSuiteBaseDouble
    {
        public TaskSuite805()
            : base(8.05, new Version(4, 0, 0, 1002), new Version(2, 7, 0))
        {
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_805, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };


            // Tasks holds Client_Update_805 with the same progress text as the schema step, so
            // both report the target version through VersionRenderer.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_805, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
