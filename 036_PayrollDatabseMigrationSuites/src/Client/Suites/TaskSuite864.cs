/*
 * Declares migration suite 8.64 with a single update task from the Client_Update_864 script; this
 * suite assigns no SchemaTasks list.
 */
using System;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.Client.Suites {
    internal class TaskSuite864 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite864() : base(8.64, new Version(4, 0, 0, 1141), new Version(3, 3, 0)) {
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_864, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
