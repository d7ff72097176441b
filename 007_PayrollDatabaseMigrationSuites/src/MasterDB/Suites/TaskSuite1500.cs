/*
 * Defines the master database step to version 1.5, paired with assembly version 3.0.0.1025; it
 * assigns only Tasks, a single data update script labeled "1.5".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1500 : TaskSuiteBaseVersion
    {
        public TaskSuite1500() : base(new Version(1, 5, 0, 0), new Version(3, 0, 0, 1025))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1500, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
