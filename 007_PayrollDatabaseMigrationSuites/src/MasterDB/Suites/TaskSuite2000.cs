/*
 * Defines the master database step to version 2.0, paired with assembly version 3.4.0.1002 like
 * the 2.1 suite; it assigns both a schema script and a data update script, each labeled "2.0".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2000 : TaskSuiteBaseVersion
    {
        public TaskSuite2000() : base(new Version(2, 0, 0, 0), new Version(3, 4, 0, 1002))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_2000, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2000, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
