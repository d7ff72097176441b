/*
 * One-time migration that assigns a canton to each stored locality that has none, based on the
 * locality's kt abbreviation. It first checks a completion flag in the config table. It then asks
 * the locality DAO for records without a canton, resolves each abbreviation through CantonService,
 * saves the resolved ones and sets the flag.
 */
using Commons;
using DevExpress.Xpo;
using MigrationService.API;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using Commons.Service;

namespace Payroll.Databse.Migration.Suites.Client.Impl
{
    internal class CustomOrtschaftenKanton : IClientExecutable, ISqlExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();
        private readonly IConfigDao _confgDao = Bootstrapper.GetInstance<IConfigDao>();

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Checking custom Ortschaften with no Kanton set");
            // A null flag value converts to false, so the migration runs until the flag has been
            // written.
            if (Convert.ToBoolean(_confgDao.GetValue(ConfigKeys.OrtschaftenMigrationKey, uow)))
            {
                Logger.Debug("Migration already executed, skip");
                return;
            };

            var ortschaftenNoKanton = _plzOrtDao.GetOrtschaftenWithNoKantonSet(uow);
            if (ortschaftenNoKanton.IsNullOrEmpty())
            {
                // The flag is set even when there is nothing to migrate, so later runs return at
                // once.
                _confgDao.SetValue(ConfigKeys.OrtschaftenMigrationKey, bool.TrueString, uow);
                return;
            }

            var ortschaftenToSave = new List<sal_ortschaften>();
            foreach (var ortschaft in ortschaftenNoKanton)
            {
                var kanton = _cantonService.GetCanton(ortschaft.kt);
                // A locality whose abbreviation does not resolve is neither saved nor retried,
                // because the flag below is set regardless.
                if (kanton != null)
                {
                    ortschaft.fk_kanton = (int)kanton;
                    ortschaftenToSave.Add(ortschaft);
                    Logger.Debug($"Kanton {kanton} an Ortschaft {ortschaft} zugewiesen");
                }
                else { Logger.Debug("Kein Kanton found with kürzel " + ortschaft.kt.SecureTrim()); }
            }

            uow.Save(ortschaftenToSave);
            _confgDao.SetValue(ConfigKeys.OrtschaftenMigrationKey, bool.TrueString, uow);

            Logger.Debug("Ortschaften migriert");
        }
    }
}
