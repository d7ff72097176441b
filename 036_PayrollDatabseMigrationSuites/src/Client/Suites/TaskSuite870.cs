/*
 * Declares migration suite 8.7 with a single update task from the Client_Update_870 script; this
 * suite assigns no SchemaTasks list.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite870 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite870() : base(8.7, new Version(4, 1, 0, 1001), new Version(3, 8, 0)) {
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_870, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
