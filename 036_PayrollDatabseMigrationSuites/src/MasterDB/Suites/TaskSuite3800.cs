/*
 * Defines the master database suite for version 3.8, with one SQL schema task and no update task
 * list set here.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite3800 : TaskSuiteBaseVersion
    {
        public TaskSuite3800()
            : base(new Version(3, 8, 0, 0), new Version(4, 1, 0, 1008))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema__3800,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };
        }
    }
}
