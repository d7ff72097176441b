/*
 * Schema-only upgrade to 7.46, requiring application 3.5.8.1002 and component 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite746 : TaskSuiteBaseDouble
    {
        public TaskSuite746()
            : base(7.46, new Version(3, 5, 8, 1002), new Version(2, 6, 0))
        {
            // The application minimum differs from the 7.45 value of 3.5.8.1000 only in the
            // revision, the fourth field of System.Version.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_746, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
