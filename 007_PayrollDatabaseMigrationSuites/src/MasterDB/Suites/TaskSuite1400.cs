/*
 * Defines the master database step to version 1.4, paired with assembly version 3.0.0.1021; it
 * assigns both a data update script and a schema script, each labeled "1.4" through
 * VersionRenderer.
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1400 : TaskSuiteBaseVersion
    {
        public TaskSuite1400() : base(new Version(1, 4, 0, 0), new Version(3, 0, 0, 1021))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1400, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1400, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };

        }
    }
}
