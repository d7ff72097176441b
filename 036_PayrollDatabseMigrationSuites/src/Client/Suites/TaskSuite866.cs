/*
 * Declares migration suite 8.66 with a single update task from the Client_Update_866 script; this
 * suite assigns no SchemaTasks list.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite866 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite866() : base(8.66, new Version(4, 0, 0, 1147), new Version(3, 4, 0)) {
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_866, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
