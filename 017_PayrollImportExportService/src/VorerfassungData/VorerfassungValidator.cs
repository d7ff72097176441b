/*
 * Checks each pre-entered wage item before import and records every problem as an error entry
 * whose Source is the item's Key. For each item it first confirms that the employee number and
 * wage type exist. If no error has been recorded so far, it then loads the employee and the
 * current position, and asks the Loer rule object whether the wage type is allowed for them.
 * Optional cost centre and ledger account fields are checked against the DataCache shared with the
 * importer. Validate returns true only when the whole list produced no errors.
 */
using System;
using System.Collections.Generic;
using Commons;
using NLog;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.Properties;
using SM2.BIZ;
using SM2.BIZ.ioc;
using BIZ = SM2.BIZ;

namespace Payroll.ImportExportService.VorerfassungData
{
    /// <summary>
    /// Plugged into the CSV reader as its model validator. The reader calls Validate after the
    /// post-conversion action has run, so Key is already set.
    /// </summary>
    internal class VorerfassungValidator : IModelValidator<Vorerfassung>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Lookup tables for wage types, cost centres and ledger accounts. The same instance is
        /// handed to the importer, so validation and import see the same data.
        /// </summary>
        private readonly DataCache _cache;
        /// <summary>
        /// Resolved from the container once, when the validator is created. It is used to find an
        /// employee's current position.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        internal VorerfassungValidator( DataCache cache )
        {
            _cache = cache;
        }

        public bool Validate( List<Vorerfassung> model, out List<IErrorLog> errors )
        {
            // A new list is created on every call and all items add to it, so the returned errors
            // cover the whole batch in list order.
            errors = new List<IErrorLog> ();
            foreach (var vorerfassung in model)
            {
                ValidateItem ( vorerfassung, errors );
            }

            return errors.Count == 0;
        }

        /// <summary>
        /// Adds to the shared list instead of returning a result, and one item can add several
        /// entries.
        /// </summary>
        private void ValidateItem( Vorerfassung model, ICollection<IErrorLog> errors )
        {
            Logger.Debug ( $"Validating {model}" );
            // Validate employee number
            if( model.MitarbeiterPersNr.IsNullOrEmpty() )
            {
                Logger.Debug ( $"{model}: kein PersNr erfasst" );
                errors.Add ( new ErrorLog { Error = Resources.VorerfassungValidator_ValidateItem_PersNr_fehlt, Source = $"{model.Key}" } );
            }
            else
            {
                // Only checks that the number exists. The employee record itself is loaded further
                // down, after the basic checks.
                bool personExists = Mitarbeiter.FindPersNr ( model.MitarbeiterPersNr );

                if( !personExists )
                {
                    Logger.Debug ( $"{model}: PersNr {model.MitarbeiterPersNr} nicht gefunden" );
                    errors.Add ( new ErrorLog { Error = BIZ.Properties.Resources.VorerfassungImport_PersNrnichtgefunden, Source = $"{model.Key}" } );
                }
            }

            // Zero or a negative number counts as not entered. Such an item gets the
            // missing-wage-type error and skips both lookups.
            if( model.Lohnart <= 0 )
            {
                Logger.Debug ( $"{model}: Lohnart nicht erfasst" );
                errors.Add ( new ErrorLog { Error = Resources.VorerfassungValidator_ValidateItem_Lohnart_fehlt, Source = $"{model.Key}" } );
            }
            else
            {
                bool lohnartExist = Lohnart.FindLoaNr ( model.Lohnart );
                if( !lohnartExist )
                {
                    Logger.Debug ( $"{model}: Lohnart {model.Lohnart} nicht gefunden" );
                    errors.Add ( new ErrorLog { Error = BIZ.Properties.Resources.VorerfassungImport_Lohnartnichtgefunden, Source = $"{model.Key}" } );
                }

                // The wage type must also be in the cache, because its enable flags are read from
                // the cached entry.
                if( _cache.LohnartenCache.TryGetValue ( model.Lohnart, out var lohnart ) )
                {
                    // The item is rejected when neither b_ansatzenable nor b_einheitenable
                    // converts to true.
                    if( !Convert.ToBoolean ( lohnart.b_ansatzenable ) && !Convert.ToBoolean ( lohnart.b_einheitenable ) )
                    {
                        errors.Add ( new ErrorLog { Error = Resources.VorerfassungValidator_ValidateItem_Ansatz_Einheit_Lohnart_nicht_korrigierbar, Source = $"{model.Key}" } );
                    }
                }
                else
                    errors.Add ( new ErrorLog { Error = BIZ.Properties.Resources.VorerfassungImport_Lohnartnichtgefunden, Source = $"{model.Key}" } );
            }

            // The steps below call FindByPersNr and read person.key_mitarbeiter, so they run only
            // while the error list is still empty.
            if( errors.Count > 0 )
            {
                Logger.Debug ( $"{model}: Person oder Lohnart nicht gültig, exit" );
                return;
            }

            // Validation of the employee and salary data is successful, 

            var person = Mitarbeiter.FindByPersNr ( model.MitarbeiterPersNr );

            // Only the current position is used. Without one, the Loer check has no position key,
            // hence the early return.
            var stelle = _mitarbeiterStelleDao.GetAktuelleStelle ( person.key_mitarbeiter );

            if( stelle == null )
            {
                Logger.Debug ( $"{model}: Keine Stelle gefunden für Person {model.MitarbeiterPersNr}" );
                errors.Add ( new ErrorLog { Error = BIZ.Properties.Resources.VorerfassungImport_Stellenichtgefunden, Source = $"{model.Key}" } );
                return;
            }

            // Passes the position key, the employee key and the wage type to Gueltig, with the
            // trailing true as given. A false result adds an error but does not stop the remaining
            // checks.
            if( !Bootstrapper.GetInstance<BIZ.Loer> ().Gueltig ( stelle.Key_MaStelle
                                                                        , person.key_mitarbeiter
                                                                        , model.Lohnart
                                                                        , true ) )
            {
                Logger.Debug ( $"{model}: Lohnart {model.Lohnart} ist nicht gültig für Person {model.MitarbeiterPersNr} und Stelle {stelle.Key_MaStelle}" );
                errors.Add ( new ErrorLog { Error = BIZ.Properties.Resources.VorerfassungImport_ReadDataMitHeader_Ungültige_Lohnart_für_diese_Stelle_Person, Source = $"{model.Key}" } );
            }

            // The cost centre is optional. An empty value is accepted, but a given one must be a
            // key in the cost-centre cache.
            if( model.Kst.IsNotNullOrEmpty () && !_cache.KstCache.TryGetValue ( model.Kst, out var kst ) )
            {
                Logger.Debug ( $"{model}:Keine Kostenstelle {model.Kst} gefunden" );
                errors.Add ( new ErrorLog { Error = Resources.VorerfassungModelImporter_ImportItem_Kostenstelle_nicht_gefunden, Source = $"{model.Key}" } );
            }

            // The credit and debit accounts are both optional and are looked up in the same
            // account cache.
            if( model.FibuHaben.IsNotNullOrEmpty () && !_cache.KontoCache.TryGetValue ( model.FibuHaben, out var konto ) )
            {
                Logger.Debug ( $"{model}:Kein Fibukkonto  {model.FibuHaben} gefunden" );
                errors.Add ( new ErrorLog { Error = Resources.VorerfassungModelImporter_ImportItem_Fibu_Haben_nicht_gefunden, Source = $"{model.Key}" } );
            }

            if( model.FibuSoll.IsNotNullOrEmpty () && !_cache.KontoCache.TryGetValue ( model.FibuSoll, out var konto2 ) )
            {
                Logger.Debug ( $"{model}:Kein Fibukkonto  {model.FibuSoll} gefunden" );
                errors.Add ( new ErrorLog { Error = Resources.VorerfassungModelImporter_ImportItem_Fibu_Soll_nicht_gefunden, Source = $"{model.Key}" } );
            }
        }
    }
}
