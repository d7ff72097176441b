/*
 * Defines the master database step to version 1.1, paired with assembly version 2.1.1.1010; it
 * assigns only SchemaTasks, a single schema script labeled "1.1".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;


namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1100 : TaskSuiteBaseVersion
    {
        public TaskSuite1100() : base(new Version(1, 1, 0, 0), new Version(2, 1, 1, 1010))
        {
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1100, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
