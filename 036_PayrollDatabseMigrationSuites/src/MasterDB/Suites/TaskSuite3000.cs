/*
 * Defines the master database suite for version 3.0, with one SQL update task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3000 : TaskSuiteBaseVersion
    {
        public TaskSuite3000()
            : base(new Version(3, 0, 0, 0), new Version(4, 0, 0, 1053))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_3000,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
