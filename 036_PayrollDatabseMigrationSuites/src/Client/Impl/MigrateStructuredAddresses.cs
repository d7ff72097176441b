/*
 * Splits the stored street line of MitarbeiterAdressen records and of Auszahlung records into a
 * separate street and house number, as a one-time migration guarded by a config flag. Execute
 * reads the flag, runs the employee address pass and then the Auszahlung pass in the caller's unit
 * of work, and sets the flag afterwards. Each pass loads its records through its DAO, rewrites
 * those that parse cleanly and saves the whole list back.
 */
using System;
using System.Collections.Generic;
using Commons.Service;
using DevExpress.Xpo;
using MigrationService.API;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace Payroll.Databse.Migration.Suites.Client.Impl {
    internal class MigrateStructuredAddresses : IClientExecutable, ISqlExecutable {
        /// <summary>
        /// All three DAOs are resolved from the Bootstrapper container once, when the instance is
        /// created, not on each Execute call.
        /// </summary>
        private readonly IConfigDao _confgDao = Bootstrapper.GetInstance<IConfigDao>();
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public void Execute(UnitOfWork uow) {
            Logger.Debug("Migrating structured addresses");

            // A missing (null) flag value converts to false, so the migration runs; once the flag
            // holds true, later calls return without touching any record.
            if (Convert.ToBoolean(_confgDao.GetValue(ConfigKeys.MigrateStructuredAddressesKey))) {
                Logger.Debug("Migration already executed, skip");

                return;
            }

            MigrateEmployeeAddresses(uow);
            MigrateAuszahlungen(uow);

            // The flag is written only after both passes return; if a load or save throws, it
            // stays unset and the whole migration runs again on the next call.
            _confgDao.SetValue(ConfigKeys.MigrateStructuredAddressesKey, true.ToString(), uow);

            Logger.Debug("Finished structured addresses migration");
        }

        private void MigrateAuszahlungen(UnitOfWork uow) {
            Logger.Debug("Start migrating Auszahlungen ");

            List<sal_mitarbeiterauszahlung> auszahlungen = _mitarbeiterAuszahlungDao.BulkLoadAuszahlungen(uow);

            foreach (sal_mitarbeiterauszahlung auszahlung in auszahlungen) {
                try {

                    // automatically parse private address and split it into number and streetname

                    var structuredLine = AddressParser.ParseAddressLine(auszahlung.Strasse);

                    // A parse whose number part is longer than 10 characters leaves this record
                    // exactly as loaded; it is still part of the list saved below.
                    if (structuredLine.Number.Length > 10) {
                        continue;
                    }

                    auszahlung.Strasse = structuredLine.Street;
                    auszahlung.HouseNr = structuredLine.Number;
                }
                catch (Exception e) {
                    // A parse error is logged and this record keeps its original Strasse value;
                    // the loop carries on with the next record instead of aborting the pass.
                    Logger.Error(e, "Failed to parse address for Auszahlung " + auszahlung.Strasse);
                }
            }

            // Saves the full list, including records left unchanged by the length skip or the
            // catch.
            uow.Save(auszahlungen);

            Logger.Debug("Auszahlungen successfully migrated");
        }

        private void MigrateEmployeeAddresses(UnitOfWork uow) {
            Logger.Debug("Start migrating employee addresses ");

            List<sal_mitarbeiteradressen> allMitarbeiterAdressen = _mitarbeiterAdressenDao.GetAllAddresses(uow);

            foreach (sal_mitarbeiteradressen mitarbeiteradressen in allMitarbeiterAdressen) {
                try {

                    // automatically parse private address and split it into number and streetname

                    var structuredLine = AddressParser.ParseAddressLine(mitarbeiteradressen.strasse);

                    // Same rule as in MigrateAuszahlungen: a number over 10 characters or a parse
                    // error leaves strasse and HouseNr untouched.
                    if (structuredLine.Number.Length > 10) {
                        continue;
                    }

                    mitarbeiteradressen.strasse = structuredLine.Street;
                    mitarbeiteradressen.HouseNr = structuredLine.Number;
                }
                catch (Exception e) {
                    Logger.Error(e, "Failed to parse address for Auszahlung " + mitarbeiteradressen.strasse);
                }
            }

            uow.Save(allMitarbeiterAdressen);

            Logger.Debug("Employee addresses successfully migrated");
        }
    }
}
