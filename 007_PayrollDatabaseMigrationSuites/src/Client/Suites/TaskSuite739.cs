/*
 * Schema-only step to 7.39; the application minimum moves to revision 3.5.0.1005 while the
 * component minimum stays at 2.0.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite739 : TaskSuiteBaseDouble
    {
        public TaskSuite739()
            : base(7.39, new Version(3, 5, 0, 1005), new Version(2, 0, 0))
        {
            // System.Version compares all four parts in order, so 3.5.0.1000 is below 3.5.0.1005
            // because of its revision alone.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_739, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
