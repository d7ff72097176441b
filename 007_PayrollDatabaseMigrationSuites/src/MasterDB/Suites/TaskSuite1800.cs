/*
 * Defines the master database step to version 1.8, which shares assembly version 3.3.0.1000 with
 * the 1.6 and 1.7 suites; it assigns both a schema script and a data update script, each labeled
 * "1.8".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1800 : TaskSuiteBaseVersion
    {
        public TaskSuite1800() : base(new Version(1, 8, 0, 0), new Version(3, 3, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1800, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1800, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
