/*
 * Declares the 8.74 client migration suite, which runs one SQL update script and one SQL schema
 * script from the resources, each labelled with a progress text built from the rendered suite
 * Version.
 */
using Payroll.Database.Migration.Properties;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    internal class TaskSuite874 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The suite number and both System.Version values are passed unchanged to
        /// TaskSuiteBaseDouble.
        /// </summary>
        public TaskSuite874() : base(8.74, new System.Version(4, 2, 0, 1000), new System.Version(3, 9, 0))
        {
            Tasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Update_874, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
            // This suite fills both Tasks and SchemaTasks, and both lists use the same progress
            // text.
            SchemaTasks = new System.Collections.Generic.List<IMigrationTask>()
            {
                new SqlMigrationTask(Resources.Client_Schema_874, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert,VersionRenderer(Version))),
            };
        }
    }
}
