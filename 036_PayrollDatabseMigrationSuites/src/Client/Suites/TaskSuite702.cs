/*
 * Defines the client database suite for version 7.02, with a single SQL schema task and no update
 * task list set here.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    public class TaskSuite702 : TaskSuiteBaseDouble
    {
        public TaskSuite702()
            : base(7.02, new Version(3, 2, 0, 1008), new Version(1, 5, 0))
        {
            // The message's placeholder receives "7.02", which is the invariant-culture string of
            // the suite's double version.
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.Client_Schema_702,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };
        }
    }
}
