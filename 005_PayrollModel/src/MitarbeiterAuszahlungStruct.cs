/*
 * One payout entry of an employee: target account and bank data, a priority, an optional fixed
 * amount, validity dates and recipient address fields. ToString shows the employee, priority, id
 * and account number only.
 */
using System;

namespace Payroll.Model
{
    public class MitarbeiterAuszahlungStruct
    {
        public override string ToString()
        {
            return $"MitarbeiterAuszahlungStruct[mitarbeiter:{fk_mitarbeiter}, prio:{prioritaet}, auszahlungsid:{auszahlungsid},konto {kontonr}]";
        }

        public int fk_mitarbeiter { get; set; }
        public int auszahlungsid { get; set; }
        public int? fk_firmakontonr { get; set; }
        public int? fk_firmakontonrfirma { get; set; }
        /// <summary>
        /// Non-nullable, so an entry whose priority was never set reads as zero.
        /// </summary>
        public int prioritaet { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? dta_art { get; set; }
        public string kontonr { get; set; }
        public int? fk_clearingnr { get; set; }
        /// <summary>
        /// fixbetrag and betrag are nullable doubles, so null means no amount was given, which is
        /// distinct from zero.
        /// </summary>
        public double? fixbetrag { get; set; }
        /// <summary>
        /// vondatum and bisdatum may each be null, leaving the entry open at that end.
        /// </summary>
        public DateTime? vondatum { get; set; }
        public DateTime? bisdatum { get; set; }
        public int? FK_Anrede { get; set; }
        public string Name { get; set; }
        public string Zusatz { get; set; }
        public string Strasse { get; set; }
        public string HouseNr { get; set; }
        public string DTAText { get; set; }
        public int? FK_PlzOrtNr { get; set; }
        public int? Beguenstigter { get; set; }
        public int? auszahlungsart { get; set; }
        public int? Gutschriftsanzeige { get; set; }
        public double? betrag { get; set; }
        public int? Iban { get; set; }
        public string zielnation { get; set; }
        public string qrreferencenr { get; set; }
    }
}
