/*
 * Schema-only upgrade to 8.06, requiring application 4.0.0.1003 and component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite806 : TaskSuiteBaseDouble
    {
        public TaskSuite806()
            : base(8.06, new Version(4, 0, 0, 1003), new Version(2, 7, 0))
        {
            // The Client_Schema_806 resource goes straight to SqlMigrationTask along with the
            // formatted progress message; no update list is set.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_806, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
