/*
 * Defines the master database step to version 2.1, which shares assembly version 3.4.0.1002 with
 * the 2.0 suite; it assigns only Tasks, a single data update script labeled "2.1".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2100 : TaskSuiteBaseVersion
    {
        public TaskSuite2100() : base(new Version(2, 1, 0, 0), new Version(3, 4, 0, 1002))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2100, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
