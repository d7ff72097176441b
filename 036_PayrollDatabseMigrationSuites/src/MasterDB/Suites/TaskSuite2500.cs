/*
 * Defines the master database suite for version 2.5, with one SQL update task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2500 : TaskSuiteBaseVersion
    {
        public TaskSuite2500()
            : base(new Version(2, 5, 0, 0), new Version(3, 5, 0, 1006))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_2500,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
