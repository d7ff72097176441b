/*
 * Schema-only upgrade to 7.33 with the same 3.4.0.1000 application and 1.8.0 component
 * requirements as its neighbours.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite733 : TaskSuiteBaseDouble
    {
        public TaskSuite733()
            : base(7.33, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // The list holds one SqlMigrationTask that pairs the Client_Schema_733 script with its
            // progress message.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_733, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
