/*
 * Soft-deletes nationalities that share an ISO code, keeping the one with the lowest key, and runs
 * only once per database. A config flag is checked first and set at the end through the same unit
 * of work used to save the changed rows.
 */
using System;
using System.Linq;
using MigrationService.API;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using Commons;
using DevExpress.Xpo;

namespace Payroll.Databse.Migration.Suites.Client.Impl
{
    internal class RemoveDuplicateNationalities : IClientExecutable, ISqlExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Nationalitaet _dao = Bootstrapper.GetInstance<Nationalitaet>();
        private readonly IConfigDao _confgDao = Bootstrapper.GetInstance<IConfigDao>();

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Checking duplicate nationalities");

            if (Convert.ToBoolean(_confgDao.GetValue(ConfigKeys.DuplicateNationalitiesMigrationKey, null)))
            {
                Logger.Debug("Migration already executed, skip");
                return;
            }

            // Deleted rows and empty codes are left out, and codes are trimmed before grouping, so
            // "DE " and "DE" count as duplicates.
            var duplicatesDict = _dao.GetList(uow) // All nationalities currently in database
                .Where(x => !x.deleted && x.isocode.IsNotNullOrEmpty())
                .GroupBy(x => x.isocode.SecureTrim()) // group them by isocode
                .Where(grp => grp.Count() > 1) // nationalities where isocode is shared by multiple nationalities 
                .ToDictionary(x => x.Key, x => x.ToList()); // convert to dictionary

            Logger.Debug($"Found {duplicatesDict.Keys.Count} duplicates");

            foreach (var kvp in duplicatesDict)
            {
                Logger.Debug($"Deleting duplicate for IsoCode {kvp.Key}");
                // Sorting by key fixes which row survives: with keys 9, 5 and 12, key 5 stays and
                // 9 and 12 are marked deleted.
                var duplicates = kvp.Value
                    .OrderBy(x => x.key_nationalitaet)
                    .ToList();

                // Mark all except the one with the lowest key as deleted
                duplicates.Skip(1).ForEach(x => x.deleted = true);
                uow.Save(duplicates);
            }

            // This is set only after every group is saved, so a failure in the loop leaves the
            // flag unset.
            _confgDao.SetValue(ConfigKeys.DuplicateNationalitiesMigrationKey, bool.TrueString, uow);
            Logger.Debug("DUplicates successfully deleted");
        }
    }
}
