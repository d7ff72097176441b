/*
 * Declares migration suite 8.75 with both an update task from Client_Update_875 and a schema task
 * from Client_Schema_875, each described by the formatted version message.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite875 : TaskSuiteBaseDouble {
        /// <summary>
        /// Both lists get their own task; the order of these assignments does not by itself fix the
        /// order in which the base class runs them.
        /// </summary>
        public TaskSuite875() : base(8.75, new Version(4, 2, 0, 1000), new Version(3, 9, 0)) {
            // _Tasks
            Tasks = new() {
                new SqlMigrationTask(Resources.Client_Update_875, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version))),
            };
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_875, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
