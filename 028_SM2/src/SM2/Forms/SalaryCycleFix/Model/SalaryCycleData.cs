/*
 * Gathers the problems that stand in the way of locking the current pay run into two lists of
 * display rows. Collect takes positions that were not calculated from Lohnlauf. It then takes
 * unprepared payouts for the current run and active employees with no payout defined. Each source
 * goes through its own Convert overload into LLFixierenPrüfungDetails rows, each with a message
 * and a suggested action. DataCollected is false while Collect runs and turns true only after both
 * lists are assigned.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using Utils = Commons.Utils;

namespace SM2.Forms.SalaryCycleFix.Model
{
    /// <summary>
    /// collects all data around the current salary cycle definition/data 
    /// only checking of cached (prepared) results
    /// no calculations should be made here
    /// </summary>
    class SalaryCycleData
    {
        /// <summary>
        /// The three data sources are resolved from the container once, when the object is created,
        /// and are reused by every Collect call.
        /// </summary>
        private readonly Lohnlauf ll = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        
        public void Collect()
        {
            // Reset first: if any data call below throws, DataCollected stays false even though
            // AllNichtBerechnetenStellen may already hold new rows.
            DataCollected = false;
            AllNichtBerechnetenStellen = Convert(ll.GetAllNichtBerechnetenStellen());
            // Active employees are fetched once and passed to both payout queries, so both parts
            // of the list refer to the same set of people.
            var allAktiveMitarbeiter = _mitarbeiterDao.GetAllAkiveMitarbeiter();
            NichtAufbereiteteZahlungenMitarbeiter = Convert(_mitarbeiterAuszahlungDao.GetNichtAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey, allAktiveMitarbeiter), 
                _mitarbeiterAuszahlungDao.GetMitarbeiterOhneDefinierteAuszahlung(allAktiveMitarbeiter));
            DataCollected = true;
        }

        /// <summary>
        /// Rows for unprepared payouts come first, followed by rows for employees without any
        /// payout, and the result keeps that order.
        /// </summary>
        private List<LLFixierenPrüfungDetails> Convert(
            List<sal_mitarbeiterauszahlung> nichtAufbereiteteAUszahlungen, List<sal_mitarbeiter> mitarbeiterOhneAuszahlung)
        {
            var list = new List<LLFixierenPrüfungDetails>();
            // Payouts with no type, and payouts of type Gleitzeit, are left out and never produce
            // a row.
            foreach (var sal_mitarbeiterauszahlung in nichtAufbereiteteAUszahlungen.Where(x => x.auszahlungstyp.HasValue && x.auszahlungstyp != (int)KontoArt.Gleitzeit))
            {
                list.Add(new LLFixierenPrüfungDetails
                {
                    PersNr = sal_mitarbeiterauszahlung.key.fk_mitarbeiter.PersNr.SecureTrim(),
                    Name = sal_mitarbeiterauszahlung.key.fk_mitarbeiter.Name.SecureTrim(),
                    Vorname = sal_mitarbeiterauszahlung.key.fk_mitarbeiter.Vorname.SecureTrim(),
                    Message = GetAuszahlungMissingMessage(sal_mitarbeiterauszahlung),
                    Action = Resources.LohnlaufData_Convert_Zahlungen_im_Zahlungsmanager_vorbereiten_ergänzen
                });
            }

            // Each employee without a defined payout gets one row with a fixed message and an
            // action pointing to the personnel master data.
            foreach (var sal_mitarbeiter in mitarbeiterOhneAuszahlung)
            {
                list.Add(new LLFixierenPrüfungDetails
                {
                    PersNr = sal_mitarbeiter.PersNr.SecureTrim(),
                    Name = sal_mitarbeiter.Name.SecureTrim(),
                    Vorname = sal_mitarbeiter.Vorname.SecureTrim(),
                    Message = Resources.LohnlaufData_Convert_Mitarbeiter_hat_keine_Auszahlung_definiert,
                    Action = Resources.LohnlaufData_Convert_Auszahlung_en__bei_StammDaten__Personal__Auszahlung_definieren
                });
            }

            return list;
        }

        /// <summary>
        /// Builds the row message by filling the resource format with the type's description as {0}
        /// and the trimmed account number as {1}.
        /// </summary>
        private string GetAuszahlungMissingMessage(sal_mitarbeiterauszahlung auszahlung)
        {
            if (!auszahlung.auszahlungstyp.HasValue)
            {
                return Resources.LohnlaufData_GetAuszahlungMissingMessage_Kein_Auszahlungstyp_definiert;
            }
            
            // The stored int is cast straight to KontoArt, so the description depends on that
            // value matching an enum member.
            var konto = (KontoArt)auszahlung.auszahlungstyp.Value;
            return string.Format(Resources.LohnlaufData_GetAuszahlungMissingMessage__0__Auszahlung___1___wurde_nicht_aufbereitet, 
                Utils.GetDescription(konto), auszahlung.kontonr.SecureTrim());
        }
        
        
        public bool DataCollected { get; private set; }
        public List<LLFixierenPrüfungDetails> AllNichtBerechnetenStellen { get; private set; }

        public List<LLFixierenPrüfungDetails> NichtAufbereiteteZahlungenMitarbeiter { get; private set; }


        /// <summary>
        /// A null or empty input returns an empty list, never null, so AllNichtBerechnetenStellen
        /// is always safe to bind.
        /// </summary>
        private  List<LLFixierenPrüfungDetails> Convert(List<PersInfoStruct> nichtBerechneteStellen)
        {
            var list = new List<LLFixierenPrüfungDetails>();
            if (nichtBerechneteStellen.IsNullOrEmpty())
            {
                return list;
            }

            foreach (var umeddMonth in nichtBerechneteStellen)
            {
                // With error text, that text becomes the message and the user is told to complete
                // the data. Without it, a generic message is used and the action is to disable the
                // person filter, activate the position and recalculate.
                var hasErrorText = !string.IsNullOrEmpty(umeddMonth.ErrorBez);
                list.Add(new LLFixierenPrüfungDetails
                {
                    PersNr = umeddMonth.pnr,
                    Name = umeddMonth.namen,
                    Vorname = umeddMonth.vorname,
                    Message = hasErrorText ? umeddMonth.ErrorBez.SecureTrim() : Resources.LohnlaufData_Convert_Person_Stelle_wurde_nicht_berechnet,
                    Action = hasErrorText ? Resources.LohnlaufData_Convert_Daten_gemäss_Beschreibung_ergänzen : Resources.LohnlaufData_Convert_Personen_Filter_deaktivieren___Stelle_aktivieren__und_neu_berechnen
                });
            }
            return list;
        }
    }
}
