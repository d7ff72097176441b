/*
 * Upgrades to 7.43 with one data update script, with application 3.5.5.1000 and component 2.6.0 as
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
    public class TaskSuite743 : TaskSuiteBaseDouble
    {
        public TaskSuite743()
            : base(7.43, new Version(3, 5, 5, 1000), new Version(2, 6, 0))
        {
            // The list has a single entry; more scripts would be further SqlMigrationTask items,
            // each with its own resource and message.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_743, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
