/*
 * Defines the master database suite for version 1.3. It holds an update task list and a schema
 * task list, and each list has one SQL script from resources.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1300 : TaskSuiteBaseVersion
    {
        public TaskSuite1300()
            : base(new Version(1, 3, 0, 0), new Version(3, 0, 0, 1000))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_1300,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            // Both lists build the same message, so the progress text alone cannot tell the schema
            // step from the update step.
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_1300,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };
        }
    }
}
