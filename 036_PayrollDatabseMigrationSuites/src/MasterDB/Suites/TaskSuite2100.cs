/*
 * Defines the master database suite for version 2.1, with one SQL update task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite2100 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The assembly version 3.4.0.1002 is the same as the one the 2.0 suite passes. Only the
        /// suite version differs.
        /// </summary>
        public TaskSuite2100()
            : base(new Version(2, 1, 0, 0), new Version(3, 4, 0, 1002))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_2100,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
