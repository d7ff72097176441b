/*
 * Defines the master database step to version 1.6, paired with assembly version 3.3.0.1000 like
 * the 1.7 and 1.8 suites; it assigns both a schema script and a data update script, each labeled
 * "1.6".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1600 : TaskSuiteBaseVersion
    {
        public TaskSuite1600() : base(new Version(1, 6, 0, 0), new Version(3, 3, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1600, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1600, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
