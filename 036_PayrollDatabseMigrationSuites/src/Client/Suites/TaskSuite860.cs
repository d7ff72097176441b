/*
 * Declares migration suite 8.6 with a single schema task built from the Client_Schema_860 script;
 * this suite assigns no Tasks list.
 */
using System;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.Client.Suites {
    internal class TaskSuite860 : TaskSuiteBaseDouble {
        /// <summary>
        /// The Version arguments are the same as in TaskSuite861; the two suites differ in number
        /// and schema script.
        /// </summary>
        public TaskSuite860() : base(8.6, new Version(4, 0, 0, 1111), new Version(3, 2, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_860, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
