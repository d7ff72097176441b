/*
 * Maps the payment connections of an employee to sal_mitarbeiterauszahlung, keyed by employee
 * reference and payment id. Each row holds a priority, an account, an optional fixed amount, a
 * recipient address and validity dates.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Schlüssel einer Auszahlung: der Mitarbeiter und die Auszahlungs-Id.</summary>
    public struct MitarbeiterauszahlungKey
    {
        [Persistent("fk_mitarbeiter")]
        public sal_mitarbeiter fk_mitarbeiter { get; set; }
        /// <summary>
        /// Not generated; together with the employee it must be unique.
        /// </summary>
        [Persistent("auszahlungsid")]
        public int auszahlungsid { get; set; }
    }

    /// <summary>
    /// Eine Auszahlung (Zahlungsverbindung) eines Mitarbeiters (Tabelle sal_mitarbeiterauszahlung, Schlüssel Mitarbeiter + Auszahlungs-Id).
    /// </summary>
    [Persistent("sal_mitarbeiterauszahlung")]
    public partial class sal_mitarbeiterauszahlung : XPLiteObject
    {
        public sal_mitarbeiterauszahlung() : base() { }
        public sal_mitarbeiterauszahlung(Session session) : base(session) { }

        [Key, Persistent]
        public MitarbeiterauszahlungKey key { get; set; }
        /// <summary>
        /// A non-nullable int, so a new object starts with priority 0.
        /// </summary>
        public int prioritaet { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? dta_art { get; set; }
        [Size(50)]
        public string kontonr { get; set; }
        public int? fk_clearingnr { get; set; }
        /// <summary>
        /// Nullable amounts: null means no value was entered, which is not the same as 0.
        /// </summary>
        public double? fixbetrag { get; set; }
        /// <summary>
        /// Two ints for the company account number and its company, stored without an XPO
        /// reference.
        /// </summary>
        public int? fk_firmakontonr { get; set; }
        public int? fk_firmakontonrfirma { get; set; }
        /// <summary>
        /// vondatum and bisdatum are a second date pair beside fromdate and todate below.
        /// </summary>
        public DateTime? vondatum { get; set; }
        public DateTime? bisdatum { get; set; }
        public int? FK_Anrede { get; set; }
        [Size(100)]
        public string Name { get; set; }
        [Size(100)]
        public string Zusatz { get; set; }
        [Size(100)]
        public string Strasse { get; set; }
        [Size(10)]
        public string HouseNr { get; set; }
        [Size(100)]
        public string DTAText { get; set; }
        /// <summary>
        /// A plain int, unlike the loaded place reference of the employee addresses.
        /// </summary>
        public int? FK_PlzOrtNr { get; set; }
        public int? Beguenstigter { get; set; }
        public int? auszahlungsart { get; set; }
        public int? Gutschriftsanzeige { get; set; }
        public double? betrag { get; set; }
        public int? Iban { get; set; }
        [Size(10)]
        public string zielnation { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
        [Size(50)]
        public string insertmachine { get; set; }
    }
}
