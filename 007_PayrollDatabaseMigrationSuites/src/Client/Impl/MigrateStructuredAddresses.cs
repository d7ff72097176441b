/*
 * Splits the street field of every employee address and every payout record into a street part and
 * a house-number part, and runs only once per database. A config flag is checked first, the two
 * record sets are migrated and saved one after the other, and only then is the flag set to True.
 */
using System;
using Commons.API.Model;
using Commons.Service;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using NLog;

namespace Payroll.Database.Migration.Suites.Client.Impl
{
    // migrate structured addresses for employee addresses and payout addresses
    internal class MigrateStructuredAddresses : IClientExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IConfigDao _confgDao = Bootstrapper.GetInstance<IConfigDao>();
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Migrating structured addresses");
            // A null config value converts to false, so the migration runs when the key has no
            // value. The flag is written only after both saves, so a failure before that point
            // leaves it unset and every record is parsed again on the next run.
            if (Convert.ToBoolean(_confgDao.GetValue(ConfigKeys.MigrateStructuredAddressesKey, uow)))
            {
                Logger.Debug("Migration already executed, skip");
                return;
            }

            MigrateEmployeeAddresses(uow);
            MigrateAuszahlungen(uow);

            _confgDao.SetValue(ConfigKeys.MigrateStructuredAddressesKey, bool.TrueString, uow);
            Logger.Debug("Finished structured addresses migration");
        }

        private void MigrateAuszahlungen(UnitOfWork uow)
        {
            Logger.Debug("Start migrating Auszahlungen ");

            var auszahlungen = _mitarbeiterAuszahlungDao.BulkLoadAuszahlungen(uow);
            foreach (var auszahlung in auszahlungen)
            {
                try
                {
                    IStructuredAddressLine line = AddressParser.ParseAddressLine(auszahlung.Strasse);
                    // A number longer than 10 characters, for example 11 characters, leaves this
                    // record unchanged. A null Number throws here and ends up in the catch block.
                    if (line.Number.Length > 10)
                        continue;
                    auszahlung.Strasse = line.Street;
                    auszahlung.HouseNr = line.Number;
                }
                catch (Exception e)
                {
                    Logger.Error(e, "Failed to parse address for Auszahlung " + auszahlung.Strasse);
                }
            }

            // The whole collection is saved in one call after the loop, so records that were
            // skipped or failed are passed along unchanged.
            uow.Save(auszahlungen);
            Logger.Debug("Auszahlungen successfully migrated");
        }

        /// <summary>
        /// Uses the same parsing and the same 10-character limit as MigrateAuszahlungen, applied to
        /// the employee address records. Execute runs this method first.
        /// </summary>
        private void MigrateEmployeeAddresses(UnitOfWork uow)
        {
            Logger.Debug("Start migrating employee addresses ");

            var allAddresses = _mitarbeiterAdressenDao.GetAllAddresses(uow);
            foreach (var address in allAddresses)
            {
                try
                {
                    IStructuredAddressLine line = AddressParser.ParseAddressLine(address.strasse);
                    if (line.Number.Length > 10)
                        continue;
                    address.strasse = line.Street;
                    address.HouseNr = line.Number;
                }
                catch (Exception e)
                {
                    Logger.Error(e, "Failed to parse address for Auszahlung " + address.strasse);
                }
            }

            uow.Save(allAddresses);
            Logger.Debug("Employee addresses successfully migrated");
        }
    }
}
