/*
 * Flattens one sal_jahrauszahlung payout row into a bindable object for the payout step of the
 * year-end wizard. It also derives the currency and a grouping key for the firm account. The
 * parameterless constructor leaves every property at its default, for code that fills them itself.
 */
using System;
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class Auszahlung
    {
        public Auszahlung()
        {
        }

        /// <summary>
        /// Copies fields one to one and casts the two nullable type codes to KontoArt. It then
        /// derives FirmaKontoNr, Währung and FirmaKontoForGrouping, in that order.
        /// </summary>
        public Auszahlung(sal_jahrauszahlung source)
        {
            Errors = source.Errors;
            FirmaPrio = source.firma_prioritaet;
            PersNr = source.mitarbeiter_persnr;
            Markiert = source.markiert;
            Name = source.mitarbeiter_name;
            Vorname = source.mitarbeiter_vorname;
            Auszahlungsart = source.auszahlungsart;
            KontoNr = source.kontonr;
            Clearing = source.clearingnr;
            Priorität = source.auszahlungsprioritaet;
            Betrag = source.betrag;
            Id = source.key_zahlung;
            FirmaKontoNr = source.firma_kontonr;
            AuszahlungsTyp = source.auszahlungstyp.HasValue ? (KontoArt)source.auszahlungstyp.Value : (KontoArt?) null;
            Bezahlt = source.bezahlt;
            KontoArt = source.firma_auszahlungstyp.HasValue ? (KontoArt)source.firma_auszahlungstyp.Value : (KontoArt?) null;
            ExecutionDate = source.valutadatum;
            SignoffDate = source.unterschriftsdatum;

            // Runs before the grouping key is built, so a POST firm account that has a priority
            // groups under an empty key instead of its account number.
            if (KontoArt == Commons.KontoArt.POST)
            {
                FirmaKontoNr = null;
            }

            // Without a firm priority the currency defaults to CHF; otherwise
            // FirmaKonto.GetKontoWaehrung looks it up by priority.
            Währung = FirmaPrio == null ? "CHF" : FirmaKonto.GetKontoWaehrung((int) FirmaPrio);

            // Rows without a firm priority group under the POST description; the others group
            // under their firm account number, with null turned into an empty string.
            FirmaKontoForGrouping = FirmaPrio == null ? Utils.Description(Commons.KontoArt.POST) ?? "" : FirmaKontoNr ?? "";
            EmployeeId = source.fk_mitarbeiter;
        }

        public int EmployeeId { get; set; }

        public string Währung { get; set; }

        public string Errors { get; set; }

        public int? FirmaPrio { get; set; }

        public string PersNr { get; set; }

        public int? Markiert { get; set; }

        public string Name { get; set; }

        public string Vorname { get; set; }

        public int? Auszahlungsart { get; set; }

        public string KontoNr { get; set; }

        public string Clearing { get; set; }

        public int Priorität { get; set; }

        public double? Betrag { get; set; }

        public int Id { get; set; }

        public string FirmaKontoNr { get; set; }

        public KontoArt? AuszahlungsTyp { get; set; }

        public int Bezahlt { get; set; }

        public KontoArt? KontoArt { get; set; }

        public DateTime? ExecutionDate { get; set; }

        public DateTime? SignoffDate { get; set; }

        public string FirmaKontoForGrouping { get; set; }
    }
}
