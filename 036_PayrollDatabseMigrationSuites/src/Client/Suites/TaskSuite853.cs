/*
 * Declares migration suite 8.53 with a single schema task built from the Client_Schema_853 script;
 * this suite assigns no Tasks list.
 */
using System;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.Client.Suites {
    internal class TaskSuite853 : TaskSuiteBaseDouble {
        /// <summary>
        /// The description passes VersionRenderer(Version) as the single argument to the version
        /// message format string.
        /// </summary>
        public TaskSuite853() : base(8.53, new Version(4, 0, 0, 1079), new Version(3, 2, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_853, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
