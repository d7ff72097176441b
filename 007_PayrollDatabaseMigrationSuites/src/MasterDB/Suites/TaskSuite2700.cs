/*
 * Defines the master database step to version 2.7, paired with assembly version 4.0.0.1000; it
 * assigns only Tasks, a single data update script labeled "2.7".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2700 : TaskSuiteBaseVersion
    {
        public TaskSuite2700() : base(new Version(2, 7, 0, 0), new Version(4 ,0, 0,1000))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2700, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
