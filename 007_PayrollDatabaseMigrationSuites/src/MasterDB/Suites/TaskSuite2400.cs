/*
 * Defines the master database step to version 2.4, paired with assembly version 3.5.0.1005; it
 * assigns both a schema script and a data update script, each labeled "2.4" through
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
    public class TaskSuite2400 : TaskSuiteBaseVersion
    {
        public TaskSuite2400() : base(new Version(2, 4, 0, 0), new Version(3, 5, 0,1005))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_2400, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2400, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
