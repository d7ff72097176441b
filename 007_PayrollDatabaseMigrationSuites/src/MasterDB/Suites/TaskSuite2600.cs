/*
 * Defines the master database step to version 2.6, paired with assembly version 3.5.0.1017; it
 * assigns only Tasks, a single data update script labeled "2.6".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2600 : TaskSuiteBaseVersion
    {
        public TaskSuite2600() : base(new Version(2, 6, 0, 0), new Version(3, 5, 0,1017))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_2600, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
