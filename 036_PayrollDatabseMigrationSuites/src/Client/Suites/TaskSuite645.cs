/*
 * Defines the client database suite for version 6.45, with a single SQL update task whose script
 * comes from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    public class TaskSuite645 : TaskSuiteBaseDouble
    {
        public TaskSuite645()
            : base(6.45, new Version(3, 1, 0, 1010), new Version(1, 5, 0))
        {
            // The invariant renderer writes 6.45 with a dot, never "6,45", before it fills the
            // message's placeholder.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.Client_Update_645,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
