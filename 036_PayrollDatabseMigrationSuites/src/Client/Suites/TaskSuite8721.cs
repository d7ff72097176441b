/*
 * Declares migration suite 8.721, numerically between 8.72 and 8.73, with a single schema task
 * from the Client_Schema_8721 script.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite8721 : TaskSuiteBaseDouble {
        /// <summary>
        /// No Tasks list is assigned; the description formats the version message with
        /// VersionRenderer(Version).
        /// </summary>
        public TaskSuite8721() : base(8.721, new Version(4, 1, 3, 1001), new Version(3, 8, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_8721, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
