/*
 * Data update step to 7.32 with one Client_Update script, requiring application 3.4.0.1000 and
 * component 1.8.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite732 : TaskSuiteBaseDouble
    {
        public TaskSuite732()
            : base(7.32, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // Version here is the suite's own member, not the System.Version type used in the base
            // call, and it fills placeholder {0}.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_732, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
