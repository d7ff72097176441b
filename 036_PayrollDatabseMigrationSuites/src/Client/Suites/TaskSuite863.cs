/*
 * Declares migration suite 8.63 with a single update task from the Client_Update_863 script; this
 * suite assigns no SchemaTasks list.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite863 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite863() : base(8.63, new Version(4, 0, 0, 1129), new Version(3, 2, 0)) {
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_863, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
