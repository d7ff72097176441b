/*
 * Defines the client database suite for version 7.04, with a single SQL update task whose script
 * comes from a resource.
 */
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    public class TaskSuite704 : TaskSuiteBaseDouble
    {
        public TaskSuite704()
            : base(7.04, new Version(3, 2, 0, 1010), new Version(1, 5, 0))
        {
            // The message's placeholder gets the invariant-culture rendering of 7.04, which is
            // "7.04" on any locale.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(
                            Properties.Resources.Client_Update_704,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
