/*
 * Defines the master database step to version 1.7, which shares assembly version 3.3.0.1000 with
 * the 1.6 and 1.8 suites; it assigns only Tasks, a single data update script labeled "1.7".
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1700 : TaskSuiteBaseVersion
    {
        public TaskSuite1700() : base(new Version(1, 7, 0, 0), new Version(3, 3, 0, 1000))
        {
            Tasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Update_1700, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
        }
    }
}
