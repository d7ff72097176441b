/*
 * Data update step to 7.44 that keeps the 7.43 minimums of application 3.5.5.1000 and component
 * 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite744 : TaskSuiteBaseDouble
    {
        public TaskSuite744()
            : base(7.44, new Version(3, 5, 5, 1000), new Version(2, 6, 0))
        {
            // Client_Update_744 is the only script, and its message names the target version
            // through VersionRenderer.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_744, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
