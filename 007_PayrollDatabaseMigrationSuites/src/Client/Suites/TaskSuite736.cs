/*
 * Data update step to 7.36 using Client_Update_736; application 3.4.0.1000 and component 1.8.0 are
 * required.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite736 : TaskSuiteBaseDouble
    {
        public TaskSuite736()
            : base(7.36, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // This is the last suite in the 3.4.0.1000 and 1.8.0 group; 7.37 raises both minimums
            // to 3.5.0.1000 and 2.0.0.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_736, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
