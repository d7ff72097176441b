/*
 * Defines the master database suite for version 2.2. It sets a schema task list and an update task
 * list, and each list has one SQL script from resources.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2200 : TaskSuiteBaseVersion
    {
        public TaskSuite2200()
            : base(new Version(2, 2, 0, 0), new Version(3, 5, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_2200,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            // The update task repeats the schema task's message, so both steps report version
            // "2.2" alike.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_2200,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
