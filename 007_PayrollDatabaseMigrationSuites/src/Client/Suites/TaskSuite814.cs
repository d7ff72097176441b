/*
 * Upgrades to 8.14 with an update script and a schema script, requiring application 4.0.0.1007 and
 * component 2.6.0.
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
    /// No access modifier is given, so the class is internal and can be referenced only inside its
    /// own assembly.
    /// </summary>
    class TaskSuite814 : TaskSuiteBaseDouble
    {
        public TaskSuite814()
            : base(8.14, new Version(4, 0, 0, 1007), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_814, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_814, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
