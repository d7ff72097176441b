/*
 * Defines the master database step to version 1.3, which shares assembly version 3.0.0.1000 with
 * the 1.2 suite; it assigns both a data update script and a schema script, each labeled "1.3".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1300: TaskSuiteBaseVersion
    {
        public TaskSuite1300() : base(new Version(1, 3, 0, 0), new Version(3, 0, 0, 1000))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1300, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1300, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
