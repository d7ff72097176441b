/*
 * Schema-only upgrade to 8.04, requiring application 4.0.0.1001 and component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite804 : TaskSuiteBaseDouble
    {
        public TaskSuite804()
            : base(8.04, new Version(4, 0, 0, 1001), new Version(2, 7, 0))
        {
            // Only SchemaTasks is assigned; Client_Schema_804 is the suite's single script, and
            // its message is built once here.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_804, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
