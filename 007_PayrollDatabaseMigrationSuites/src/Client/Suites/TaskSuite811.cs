/*
 * Data update step to 8.11 with one Client_Update script, requiring application 4.0.0.1006 and
 * component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite811 : TaskSuiteBaseDouble
    {
        public TaskSuite811()
            : base(8.11, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            // Only Tasks is filled; this suite sets no schema list.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_811, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
