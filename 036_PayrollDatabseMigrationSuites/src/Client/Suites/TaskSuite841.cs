/*
 * Declares migration suite 8.41 with one schema task and one update task, each a SqlMigrationTask
 * whose description is the version message formatted with the rendered Version.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite841 : TaskSuiteBaseDouble {
        /// <summary>
        /// The Client_Schema_841 script goes into SchemaTasks and Client_Update_841 into Tasks; how
        /// the two lists are executed is decided by the base class.
        /// </summary>
        public TaskSuite841() : base(8.41, new Version(4, 0, 0, 1055), new Version(3, 1, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_841, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_841, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
