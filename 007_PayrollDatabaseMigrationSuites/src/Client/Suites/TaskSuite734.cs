/*
 * Upgrades to 7.34 with one data update script, with application 3.4.0.1000 and component 1.8.0 as
 * minimums.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite734 : TaskSuiteBaseDouble
    {
        public TaskSuite734()
            : base(7.34, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // Only Tasks is filled; this suite references no Client_Schema_734 script.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_734, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
