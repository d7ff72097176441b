/*
 * Defines the master database step to version 2.9, paired with assembly version 4.0.0.1024; it
 * assigns both a schema script and a data update script, each labeled "2.9" through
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
    public class TaskSuite2900 : TaskSuiteBaseVersion
    {
        public TaskSuite2900() : base(new Version(2, 9, 0, 0), new Version(4 ,0, 0,1024))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_2900, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2900, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
