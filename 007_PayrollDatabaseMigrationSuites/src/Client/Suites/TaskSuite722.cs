/*
 * Raises a client database to 7.22 through a single data update script; application 3.3.0.1011 and
 * component 1.8.0 are required.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite722 : TaskSuiteBaseDouble
    {
        public TaskSuite722()
            : base(7.22, new Version(3, 3, 0, 1011), new Version(1, 8, 0))
        {
            // No schema list is set, so this step carries no Client_Schema script.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_722, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
