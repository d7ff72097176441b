/*
 * Defines the client database suite for version 7, with a single SQL schema task and no update
 * task list set here.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    public class TaskSuite700 : TaskSuiteBaseDouble
    {
        public TaskSuite700()
            : base(7, new Version(3, 2, 0, 1000), new Version(1, 5, 0))
        {
            // VersionRenderer turns the double 7 into "7", not "7.0", so the progress message
            // shows a bare integer.
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.Client_Schema_700,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };
        }
    }
}
