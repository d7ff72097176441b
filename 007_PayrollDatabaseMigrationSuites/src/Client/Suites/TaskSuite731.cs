/*
 * Schema-only step to 7.31, sharing the 3.4.0.1000 application and 1.8.0 component minimums used
 * from 7.3 through 7.36.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite731 : TaskSuiteBaseDouble
    {
        public TaskSuite731()
            : base(7.31, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // Client_Schema_731 is the only script, and its progress message names the version
            // through the {0} placeholder.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_731, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
