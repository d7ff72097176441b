/*
 * Defines the master database suite for version 1.2, with one SQL schema task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1200 : TaskSuiteBaseVersion
    {
        public TaskSuite1200()
            : base(new Version(1, 2, 0, 0), new Version(3, 0, 0, 1000))
        {
            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_1200,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };
        }
    }
}
