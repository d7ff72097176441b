/*
 * Validates Vorerfassung items one by one, adding ErrorLog entries whose Source is the item's Key.
 * Checks that PersNr and Lohnart are present and can be found come first. Later checks need the
 * employee's current Stelle and the Loer validity of the Lohnart for that employee and Stelle. The
 * optional Kst and Fibu accounts must exist in the shared DataCache. Validate returns true only
 * when no entry was added.
 */
using System;
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Model;
using NLog;
using SM2.BIZ;
using Vorerfassung = ImportExportService.API.Model.Vorerfassung;
using SM2.BIZ.ioc;
using ImportExportService.Properties;

namespace ImportExportService.VorerfassungData
{
    internal class VorerfassungValidator : IModelValidator<Vorerfassung>
    {
        private readonly DataCache _cache;
        /// <summary>
        /// Resolved from the container once per validator, whereas Loer is resolved again on each
        /// check.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        internal VorerfassungValidator(DataCache cache)
        {
            _cache = cache;
        }

        /// <summary>
        /// All items add to one errors list, which the caller receives even when the result is
        /// false.
        /// </summary>
        public bool Validate(List<Vorerfassung> model, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            foreach (var vorerfassung in model)
            {
                ValidateItem(vorerfassung, errors);
            }

            return errors.Count == 0;
        }

        private void ValidateItem(Vorerfassung model, ICollection<IErrorLog> errors)
        {
            Logger.Debug($"Validating {model}");
            // A missing PersNr and an unknown PersNr give different messages, and only one of the
            // two can apply to an item.
            if (model.MitarbeiterPersNr.IsNullOrEmpty())
            {
                Logger.Debug($"{model}: kein PersNr erfasst");
               
                errors.Add(new ErrorLog
                {
                    Error = Resources.VorerfassungValidator_ValidateItem_PersNr_fehlt,
                    Source = $"{model.Key}"
                });
            }
            else if (!Mitarbeiter.FindPersNr(model.MitarbeiterPersNr))
            {
                Logger.Debug($"{model}: PersNr {model.MitarbeiterPersNr} nicht gefunden");
                errors.Add(new ErrorLog
                {
                    Error = SM2.BIZ.Properties.Resources.VorerfassungImport_PersNrnichtgefunden,
                    Source = $"{model.Key}"
                });
            }
            // A Lohnart of zero or below counts as not entered, so no lookups run for it.
            if (model.Lohnart <= 0)
            {
                Logger.Debug($"{model}: Lohnart nicht erfasst");

                errors.Add(new ErrorLog
                {
                    Error = Resources.VorerfassungValidator_ValidateItem_Lohnart_fehlt,
                    Source = $"{model.Key}"
                });
            }
            else
            {
                // The lookup through Lohnart.FindLoaNr and the cache lookup below are separate
                // checks, and each adds its own entry when it fails.
                if (!Lohnart.FindLoaNr(model.Lohnart))
                {
                    Logger.Debug($"{model}: Lohnart {model.Lohnart} nicht gefunden");
                    errors.Add(new ErrorLog
                    {
                        Error = SM2.BIZ.Properties.Resources.VorerfassungImport_Lohnartnichtgefunden,
                        Source = $"{model.Key}"
                    });
                }

                // A Lohnart absent from LohnartenCache is reported as not found, whatever
                // FindLoaNr returned.
                if (_cache.LohnartenCache.TryGetValue(model.Lohnart, out var la))
                {
                    // A Lohnart whose ansatz and einheit flags both convert to false is rejected;
                    // either flag being true is enough to pass.
                    if (!Convert.ToBoolean(la.b_ansatzenable) && !Convert.ToBoolean(la.b_einheitenable))
                    {
                        errors.Add(new ErrorLog
                        {
                            Error = Resources.VorerfassungValidator_ValidateItem_Ansatz_Einheit_Lohnart_nicht_korrigierbar,
                            Source = $"{model.Key}"
                        });
                    }
                }
                else
                {
                    errors.Add(new ErrorLog
                    {
                        Error = SM2.BIZ.Properties.Resources.VorerfassungImport_Lohnartnichtgefunden,
                        Source = $"{model.Key}"
                    });
                }
            }

            if (errors.Count > 0)
            {
                Logger.Debug($"{model}: Person oder Lohnart nicht gültig, exit");               
                return;
            }
        
            // Reached only when no error has been recorded, so PersNr passed both checks above.
            var mitarbeiter = Mitarbeiter.FindByPersNr(model.MitarbeiterPersNr);
            var stelle = _mitarbeiterStelleDao.GetAktuelleStelle(mitarbeiter.key_mitarbeiter);
            // Without a current Stelle the Loer check cannot run, so validation of this item ends
            // here.
            if (stelle == null)
            {
                Logger.Debug($"{model}: Keine Stelle gefunden für Person {model.MitarbeiterPersNr}");
                errors.Add(new ErrorLog
                {
                    Error = SM2.BIZ.Properties.Resources.VorerfassungImport_Stellenichtgefunden,
                    Source = $"{model.Key}"
                });
                return;
            }

           
            // Asks Loer whether the Lohnart is valid for this Stelle and this employee.
            if (!Bootstrapper.GetInstance<Loer>().Gueltig(stelle.Key_MaStelle, mitarbeiter.key_mitarbeiter, model.Lohnart, true))
            {
                Logger.Debug($"{model}: Lohnart {model.Lohnart} ist nicht gültig für Person {model.MitarbeiterPersNr} und Stelle {stelle.Key_MaStelle}");
                errors.Add(new ErrorLog
                {
                    Error = SM2.BIZ.Properties.Resources.VorerfassungImport_ReadDataMitHeader_Ungültige_Lohnart_für_diese_Stelle_Person,
                    Source = $"{model.Key}"
                });
            }

            // Kst, FibuHaben and FibuSoll are optional: an empty value skips the lookup, while a
            // filled value missing from its cache adds one error.
            if (model.Kst.IsNotNullOrEmpty() && !_cache.KstCache.TryGetValue(model.Kst, out var kst))
            {
                Logger.Debug($"{model}:Keine Kostenstelle {model.Kst} gefunden");

                errors.Add(new ErrorLog
                {
                    Error = Resources.VorerfassungModelImporter_ImportItem_Kostenstelle_nicht_gefunden,
                    Source = $"{model.Key}"
                });
            }

            // Both Fibu accounts are looked up in the same KontoCache.
            if (model.FibuHaben.IsNotNullOrEmpty() && !_cache.KontoCache.TryGetValue(model.FibuHaben, out var fibuHaben))
            {
                Logger.Debug($"{model}:Kein Fibukkonto  {model.FibuHaben} gefunden");
                errors.Add(new ErrorLog
                {
                    Error = Resources.VorerfassungModelImporter_ImportItem_Fibu_Haben_nicht_gefunden,
                    Source = $"{model.Key}"
                });
            }

            if (model.FibuSoll.IsNotNullOrEmpty() && !_cache.KontoCache.TryGetValue(model.FibuSoll, out var fibuSoll))
            {
                Logger.Debug($"{model}:Kein Fibukkonto  {model.FibuSoll} gefunden");
                errors.Add(new ErrorLog
                {
                    Error = Resources.VorerfassungModelImporter_ImportItem_Fibu_Soll_nicht_gefunden,
                    Source = $"{model.Key}"
                });
            }
        }
    }
}
