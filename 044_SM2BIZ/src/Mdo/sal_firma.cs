/*
 * Maps the company row of table sal_firma to an XPO object. It holds the company address, with the
 * postal code and town as a sal_ortschaften reference. It also holds the payroll and finance
 * contacts, four fixed pay-slip remarks, identifiers and the fiduciary's address. Apart from the
 * key setup, every member is a plain auto-property with no logic. The class does not implement the
 * I18n interfaces, so the per-language remarks are read as separate columns, not through
 * I18nUtils.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Die Firma (Tabelle sal_firma): Adresse, Verantwortliche, Lohnblatt-Bemerkungen, Treuhänder.</summary>
    [Persistent("sal_firma")]
    public class sal_firma : XPLiteObject
    {
        public sal_firma(Session session) : base(session) { }

        /// <summary>
        /// Key(true) has XPO generate key_firma on the first save; a new company holds 0 until
        /// then.
        /// </summary>
        [Key(true)]
        public int key_firma { get; set; }
        /// <summary>Die Ortschaft (PLZ/Ort) der Firma.</summary>
        public sal_ortschaften fk_plzortnr { get; set; }
        public string firma_id { get; set; }
        public string bezeichnung { get; set; }
        public string zusatzbezeichnung1 { get; set; }
        public string kuerzel { get; set; }
        public string zusatzbezeichnung2 { get; set; }
        public string strasse { get; set; }
        public string telefon1 { get; set; }
        public string telefon2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string lohnverantname { get; set; }
        public string lohnverantvorname { get; set; }
        public string lohnveranttelefon { get; set; }
        /// <summary>
        /// Nullable, while fk_finanzverantabteilung below is a plain int that cannot hold null;
        /// code reading the finance department must treat its value 0 itself rather than test for
        /// null.
        /// </summary>
        public int? fk_lohnverantabteilung { get; set; }
        public string erfasstvon { get; set; }
        public DateTime? erfasstam { get; set; }
        public string lastmodified_von { get; set; }
        public DateTime? lastmodified_am { get; set; }
        public string finanzverantname { get; set; }
        public string finanzverantvorname { get; set; }
        public string finanzveranttelefon { get; set; }
        public int fk_finanzverantabteilung { get; set; }
        public string notizen { get; set; }
        public string strassezusatz { get; set; }
        public string reserve1 { get; set; }
        public int? fk_finanzverantabtnr { get; set; }
        public int? visible { get; set; }
        public int fk_stellen { get; set; }
        public int? fk_lohnverantanrede { get; set; }
        public int? fk_finanzverantanrede { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        /// <summary>
        /// The four pay-slip remarks are separate columns with language suffixes. Picking one is up
        /// to the caller, since no I18nUtils lookup applies here.
        /// </summary>
        public string loblattbemerkstatischDE { get; set; }
        public string loblattbemerkstatischFRA { get; set; }
        public string loblattbemerkstatischITA { get; set; }
        public string loblattbemerkstatischENG { get; set; }
        public string UID { get; set; }
        public string HRNR { get; set; }
        public double Arbeitszeit { get; set; }
        public string FAKMitgliedNr { get; set; }
        public string FAKNr { get; set; }
        public int Lohnvereinbarung { get; set; }
        public string lohnverantemail { get; set; }
        /// <summary>
        /// The fiduciary's address is held as plain strings, with postal code and town in separate
        /// text fields. Unlike the company's own address, it has no sal_ortschaften reference, so
        /// nothing checks it against the town table.
        /// </summary>
        public string treuhandName { get; set; }
        public string treuhandNameZusatz { get; set; }
        public string treuhandStrasse { get; set; }
        public string treuhandOrt { get; set; }
        public string treuhandUID { get; set; }
        public string treuhandAbteilung { get; set; }
        public string treuhandPlz { get; set; }
    }
}
