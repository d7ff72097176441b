/*
 * Schema-only upgrade to 7.45, requiring application 3.5.8.1000 and component 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite745 : TaskSuiteBaseDouble
    {
        public TaskSuite745()
            : base(7.45, new Version(3, 5, 8, 1000), new Version(2, 6, 0))
        {
            // One SqlMigrationTask pairs the Client_Schema_745 script with a progress line whose
            // {0} is filled by VersionRenderer(Version); no update list is set.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_745, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
