/*
 * Declares migration suite 8.773 with a schema task from Client_Schema_8773 and an update task
 * from Client_Update_8773, each described by the formatted version message.
 */
using System;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.Client.Suites {
    internal class TaskSuite8773 : TaskSuiteBaseDouble {
        /// <summary>
        /// The Version arguments are the same as in TaskSuite8771 and TaskSuite8772; only the suite
        /// number and the two scripts change.
        /// </summary>
        public TaskSuite8773() : base(8.773, new Version(4, 2, 0, 1007), new Version(3, 9, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_8773, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_8773, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
