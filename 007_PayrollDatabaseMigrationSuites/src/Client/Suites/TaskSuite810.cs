/*
 * Data update step to 8.1 using Client_Update_810, requiring application 4.0.0.1006 and component
 * 2.7.0.
 */
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using System;
using System.Collections.Generic;
using Payroll.Database.Migration.Properties;
using Commons;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    public class TaskSuite810 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.10 equals 8.1 as a double, so the value handed to the base constructor
        /// carries no trailing zero.
        /// </summary>
        public TaskSuite810()
            : base(8.10, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            Tasks = new List<IMigrationTask>
                    {
                        new SqlMigrationTask(Resources.Client_Update_810, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                    };
        }
    }
}
