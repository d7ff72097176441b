/*
 * Upgrades to 8.07 with a schema script and a data update script, requiring application 4.0.0.1004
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
    public class TaskSuite807 : TaskSuiteBaseDouble
    {
        public TaskSuite807()
            : base(8.07, new Version(4, 0, 0, 1004), new Version(2, 7, 0))
        {
            // Each list is a new List<IMigrationTask> holding one SqlMigrationTask, and the two
            // lists use the same progress text.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_807, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_807, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
