/*
 * Defines the master database step to version 1.2, paired with assembly version 3.0.0.1000; it
 * assigns only SchemaTasks, a single schema script labeled "1.2".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1200 : TaskSuiteBaseVersion
    {
        public TaskSuite1200() : base(new Version(1, 2, 0, 0), new Version(3, 0, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1200, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
