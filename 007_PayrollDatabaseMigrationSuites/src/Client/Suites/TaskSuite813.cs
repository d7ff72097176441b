/*
 * Schema-only upgrade to 8.13, moving the application minimum to 4.0.0.1007 with component 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite813 : TaskSuiteBaseDouble
    {
        public TaskSuite813()
            : base(8.13, new Version(4, 0, 0, 1007), new Version(2, 7, 0))
        {
            // The single Client_Schema_813 task is the only work this suite declares.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_813, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
