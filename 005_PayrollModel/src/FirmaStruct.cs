/*
 * Flat record of one company with no behaviour: names, address and contact fields, payroll and
 * finance responsible-person blocks, audit and validity dates, per-language static texts and a
 * Treuhand block. Callers fill and read it field by field, and no property checks or derives
 * anything.
 */
using System;

namespace Payroll.Model
{
    public class FirmaStruct
    {
        public int key_firma { get; set; }
        public string bezeichnung { get; set; }
        public string zusatzbezeichnung1 { get; set; }
        public string kuerzel { get; set; }
        public string zusatzbezeichnung2 { get; set; }
        public string strasse { get; set; }
        public string telefon1 { get; set; }
        public string telefon2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Nullable, so a company may have no place key set, and a null must be handled before any
        /// lookup.
        /// </summary>
        public int? fk_plzortnr { get; set; }
        public string lohnverantname { get; set; }
        public string lohnverantvorname { get; set; }
        public string lohnveranttelefon { get; set; }
        public int? fk_lohnverantabteilung { get; set; }
        public string erfasstvon { get; set; }
        /// <summary>
        /// erfasstvon/erfasstam and lastmodified_von/lastmodified_am form two who-and-when pairs;
        /// their dates are nullable and stay null until set.
        /// </summary>
        public DateTime? erfasstam { get; set; }
        public string lastmodified_von { get; set; }
        public DateTime? lastmodified_am { get; set; }
        /// <summary>
        /// Plain ints rather than bools, so any value is accepted, and zero is the default when
        /// unset.
        /// </summary>
        public int isvorgabe { get; set; }
        public int isendstufe { get; set; }
        public string finanzverantname { get; set; }
        public string finanzverantvorname { get; set; }
        public string finanzveranttelefon { get; set; }
        public int? fk_finanzverantabteilung { get; set; }
        public string notizen { get; set; }
        public string strassezusatz { get; set; }
        public string reserve1 { get; set; }
        public int? fk_finanzverantabtnr { get; set; }
        public int? visible { get; set; }
        public int? fk_lohnverantanrede { get; set; }
        public int? fk_finanzverantanrede { get; set; }
        /// <summary>
        /// fromdate and todate are both nullable, so a range may be open at either end.
        /// </summary>
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        /// <summary>
        /// One static text per language, named by the suffixes DE, FRA, ITA and ENG.
        /// </summary>
        public string loblattbemerkstatischDE { get; set; }
        public string loblattbemerkstatischFRA { get; set; }
        public string loblattbemerkstatischITA { get; set; }
        public string loblattbemerkstatischENG { get; set; }
        public string UID { get; set; }
        public string HRNR { get; set; }
        /// <summary>
        /// Non-nullable double, so an unset value reads as zero rather than as missing.
        /// </summary>
        public double Arbeitszeit { get; set; }
        public string FAKMitgliedNr { get; set; }
        public string FAKNr { get; set; }
        public int? Lohnvereinbarung { get; set; }
        public string LohnverantEmail { get; set; }
        /// <summary>
        /// The Treuhand fields are all strings, including TreuhandPlz, so a postal code here is not
        /// tied to a place key.
        /// </summary>
        public string TreuhandName { get; set; }
        public string TreuhandZusatz { get; set; }
        public string TreuhandStrasse { get; set; }
        public string TreuhandOrt { get; set; }
        public string TreuhandUidBfs { get; set; }
        public string TreuhandAbteilung { get; set; }
        public string TreuhandPlz { get; set; }
    }
}
