/*
 * Defines the master database suite for version 1.7, with one SQL update task whose script comes
 * from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1700 : TaskSuiteBaseVersion
    {
        /// <summary>
        /// The assembly version 3.3.0.1000 is the same as the ones the 1.6 and 1.8 suites pass.
        /// </summary>
        public TaskSuite1700()
            : base(new Version(1, 7, 0, 0), new Version(3, 3, 0, 1000))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.MasterDb_Update_1700,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
