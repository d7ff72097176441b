/*
 * Defines the master database step to version 1.9, paired with assembly version 3.4.0.1000; it
 * runs a schema script and a parameterized update that writes the license file's bytes into the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Commons;
using NLog;
using Payroll.Database.Migration.Properties;
using Payroll.LicenseService;
using Payroll.LicenseService.Readers;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1900 : TaskSuiteBaseVersion
    {
        public TaskSuite1900() : base(new Version(1, 9, 0, 0), new Version(3, 4, 0, 1000))
        {
            // Stays null when reading the license does not succeed or when reading or converting
            // throws; the update task is built in every case.
            byte[] license = null;
            try
            {
                var conv = new LicenseConverter();
                // The license file is read once, when this suite is constructed, not when its task
                // later runs.
                var resLic = new LicenseFileReader(conv, new Commons.Service.AppInfoService()).ReadLicense();
                if (resLic.IsSuccess)
                {
                    license = conv.WriteLicenseBytes(resLic.Result);
                }
            }
            catch (System.Exception e)
            {
                // The exception is only logged and not rethrown, so a bad license file never stops
                // the suite from being created.
                Logger.ForErrorEvent().Message("Error while migrating license from HD to DB").Exception(e).Log();
            }
            
            SchemaTasks = new List<IMigrationTask> { new SqlMigrationTask(Resources.MasterDb_Schema_1900, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version))) };
            // The converted bytes, or null, are bound as the binary @license parameter of the
            // update script.
            Tasks = new List<IMigrationTask> { new SqlCommandMigrationTask(Resources.MasterDb_Update_1900, string.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)),
                new List<SqlCommandArgument>
                {
                    new SqlCommandArgument("@license", DbType.Binary, license)
                }) };
        }
    }
}
