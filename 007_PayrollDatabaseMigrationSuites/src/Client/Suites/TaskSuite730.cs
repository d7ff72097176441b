/*
 * Brings a client database to 7.3 with one schema script, needing application 3.4.0.1000 and
 * component 1.8.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite730 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 7.3 is a double, so how the number appears in the progress message depends
        /// on how VersionRenderer formats it.
        /// </summary>
        public TaskSuite730()
            : base(7.3, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_730, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
