/*
 * Schema-only upgrade to 7.41, raising the application minimum to 3.5.0.1032 while the component
 * minimum stays at 2.0.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite741 : TaskSuiteBaseDouble
    {
        public TaskSuite741()
            : base(7.41, new Version(3, 5, 0, 1032), new Version(2, 0, 0))
        {
            // Client_Schema_741 is the only script this suite runs; no update list is set.
            this.SchemaTasks = new List<IMigrationTask>()
                               {
                                   new SqlMigrationTask(Resources.Client_Schema_741, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                               };
        }
    }
}
