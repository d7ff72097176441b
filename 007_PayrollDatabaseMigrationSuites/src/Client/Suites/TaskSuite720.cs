/*
 * Upgrades a client database to version 7.2 with one schema script; the suite needs application
 * 3.3.0.1000 and component 1.5.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite720 : TaskSuiteBaseDouble
    {
        public TaskSuite720()
            : base(7.2, new Version(3, 3, 0, 1000), new Version(1, 5, 0))
        {
            // Only the schema list is set, so this step brings no Client_Update script of its own.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_720, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
