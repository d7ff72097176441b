/*
 * Defines the master database suite for version 1.9. When the suite is constructed, it reads a
 * license file, converts the result to bytes and binds them as the binary @license parameter of
 * its SQL update command, next to one SQL schema task. If the read fails or throws, the bytes stay
 * null. A thrown exception is logged, and in every case the suite is still built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MigrationService.API;
using MigrationService.Impl;
using Payroll.LicenseService;
using Payroll.LicenseService.Readers;
using Commons.Service;

namespace Payroll.Databse.Migration.Suites.MasterDB.Suites
{
    public class TaskSuite1900 : TaskSuiteBaseVersion
    {
        public TaskSuite1900()
            : base(new Version(1, 9, 0, 0), new Version(3, 4, 0, 1000))
        {
            // This stays null unless the read succeeds, so the command argument below may carry
            // null.
            byte[] licenseBytes = null;

            try
            {
                var licenseConverter = new LicenseConverter();

                var licenseFileReader = new LicenseFileReader(licenseConverter, new AppInfoService());

                var result = licenseFileReader.ReadLicense();

                // An unsuccessful result is not logged here; only thrown exceptions reach the
                // catch block.
                if (result.IsSuccess)
                {
                    licenseBytes = licenseConverter.WriteLicenseBytes(result.Result);
                }
            }
            catch (Exception exception)
            {
                // Logs through the inherited Logger and swallows the exception, so the constructor
                // still assigns both task lists.
                NLog.ILoggerExtensions.ForErrorEvent(Logger).Message("Error while migrating license from HD to DB").Exception(exception).Log();
            }

            SchemaTasks = new List<IMigrationTask>
                          {
                              new SqlMigrationTask(
                                  Properties.Resources.MasterDb_Schema_1900,
                                  string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
                          };

            // Built after the read so that it captures the final byte array, or null.
            var arguments = new List<SqlCommandArgument>
                            {
                                new SqlCommandArgument("@license", DbType.Binary, licenseBytes)
                            };

            Tasks = new List<IMigrationTask>
                    {
                        new SqlCommandMigrationTask(
                            Properties.Resources.MasterDb_Update_1900,
                            string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)),
                            arguments)
                    };
        }
    }
}
