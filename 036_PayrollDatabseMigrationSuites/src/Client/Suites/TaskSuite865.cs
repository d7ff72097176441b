/*
 * Declares migration suite 8.65 with a single schema task from the Client_Schema_865 script; this
 * suite assigns no Tasks list.
 */
using System;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.Databse.Migration.Properties;

namespace Payroll.Databse.Migration.Suites.Client.Suites {
    internal class TaskSuite865 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description is the version message formatted with VersionRenderer(Version) as its
        /// one argument.
        /// </summary>
        public TaskSuite865() : base(8.65, new Version(4, 0, 0, 1144), new Version(3, 3, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_865, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
