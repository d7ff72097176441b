/*
 * Defines the master database suite for version 2.7, with one SQL update task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2700 : TaskSuiteBaseVersion
    {
        public TaskSuite2700()
            : base(new Version(2, 7, 0, 0), new Version(4, 0, 0, 1000))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_2700,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
