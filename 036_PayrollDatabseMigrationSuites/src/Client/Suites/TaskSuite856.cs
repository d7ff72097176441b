/*
 * Declares migration suite 8.56 with a single schema task built from the Client_Schema_856 script;
 * this suite assigns no Tasks list.
 */
using System;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Payroll.Database.Migration.Properties;

namespace Payroll.Database.Migration.Suites.Client.Suites {
    internal class TaskSuite856 : TaskSuiteBaseDouble {
        /// <summary>
        /// The Version arguments here are the same as in TaskSuite857; only the suite number and
        /// the script differ.
        /// </summary>
        public TaskSuite856() : base(8.56, new Version(4, 0, 0, 1099), new Version(3, 2, 0)) {
            // _SchemaTasks
            SchemaTasks = new() {
                new SqlMigrationTask(Resources.Client_Schema_856, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,
                    VersionRenderer(Version)))
            };
        }
    }
}
