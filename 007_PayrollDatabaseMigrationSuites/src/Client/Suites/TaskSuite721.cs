/*
 * Moves a client database to 7.21 with one update script and one schema script, requiring
 * application 3.3.0.1002 and component 1.5.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite721 : TaskSuiteBaseDouble
    {
        public TaskSuite721()
            : base(7.21, new Version(3, 3, 0, 1002), new Version(1, 5, 0))
        {
            // The progress text is formatted once, here in the constructor, so the localized
            // resource is read in the resource culture in effect at that moment.
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_721, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };

            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_721, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
