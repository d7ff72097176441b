/*
 * Defines the master database suite for version 2.9. It sets a schema task list and an update task
 * list, and each list has one SQL script from resources.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2900 : TaskSuiteBaseVersion
    {
        public TaskSuite2900()
            : base(new Version(2, 9, 0, 0), new Version(4, 0, 0, 1024))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_2900,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            // The update task repeats the schema task's message, so both steps report version
            // "2.9" alike.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_2900,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
