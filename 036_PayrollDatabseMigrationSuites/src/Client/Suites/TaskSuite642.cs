/*
 * Defines the client database suite for version 6.42, with a single SQL update task whose script
 * comes from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    public class TaskSuite642 : TaskSuiteBaseDouble
    {
        public TaskSuite642()
            : base(6.42, new Version(3, 1, 0, 1000), new Version(1, 5, 0))
        {
            // The message's placeholder gets the invariant-culture rendering of 6.42, so it reads
            // "6.42" on any locale.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.Client_Update_642,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
