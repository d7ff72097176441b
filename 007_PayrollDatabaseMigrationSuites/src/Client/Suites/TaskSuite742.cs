/*
 * Data update step to 7.42, requiring application 3.5.2.1000 and raising the component minimum to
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
    public class TaskSuite742 : TaskSuiteBaseDouble
    {
        public TaskSuite742()
            : base(7.42, new Version(3, 5, 2, 1000), new Version(2, 6, 0))
        {
            // Only Tasks is assigned, with Client_Update_742 as its single script; no schema
            // script belongs to this step.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_742, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
