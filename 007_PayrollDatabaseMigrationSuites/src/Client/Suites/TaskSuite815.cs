/*
 * Upgrades to 8.15 with one update script and one schema script, requiring application 4.0.0.1012
 * and component 2.6.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    /// <summary>
    /// Like the 8.14 suite, the class has default internal accessibility and is visible only within
    /// this assembly.
    /// </summary>
    class TaskSuite815 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// new Version(2, 6, 0) has an undefined revision, which System.Version orders below any
        /// defined revision such as 2.6.0.0.
        /// </summary>
        public TaskSuite815()
            : base(8.15, new Version(4, 0, 0, 1012), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_815, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_815, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
