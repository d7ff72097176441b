/*
 * Schema-only upgrade to 7.35, requiring application 3.4.0.1000 and component 1.8.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite735 : TaskSuiteBaseDouble
    {
        public TaskSuite735()
            : base(7.35, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            // The message string is built with string.Format at construction, so this suite
            // instance always reports that same text.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_735, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
