/*
 * Defines the master database suite for version 1.6. It sets a schema task list and an update task
 * list, and each list has one SQL script from resources.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1600 : TaskSuiteBaseVersion
    {
        public TaskSuite1600()
            : base(new Version(1, 6, 0, 0), new Version(3, 3, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_1600,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            // The update task gets the same message as the schema task above, so the progress text
            // does not tell the two steps apart.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_1600,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
