/*
 * Declares migration suite 8.775 with a single schema task from the Client_Schema_8775 script;
 * this suite assigns no Tasks list.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite8775 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite8775() : base(8.775, new Version(4, 2, 0, 1011), new Version(3, 9, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_8775, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
