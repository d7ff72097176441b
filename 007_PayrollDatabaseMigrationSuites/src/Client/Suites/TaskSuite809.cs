/*
 * Schema-only upgrade to 8.09, requiring application 4.0.0.1006 and component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite809 : TaskSuiteBaseDouble
    {
        public TaskSuite809()
            : base(8.09, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            // Client_Schema_809 is the single entry, and it reports its target version through
            // VersionRenderer in the {0} slot.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_809, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
