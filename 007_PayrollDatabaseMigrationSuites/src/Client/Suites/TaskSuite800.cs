/*
 * Upgrades to 8.0 with a data update script and a schema script, requiring application 4.0.0.1000
 * and component 2.5.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite800 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.00 is the same double as 8 and 8.0; the zeros in the literal and in the
        /// file name add nothing to the value.
        /// </summary>
        public TaskSuite800()
            : base(8.00, new Version(4, 0, 0, 1000), new Version(2, 5, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_800, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_800, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
