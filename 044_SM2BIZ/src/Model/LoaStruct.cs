/*
 * Carries every field of one wage type row between the database entity and the pages and export
 * that read it. The constructor from sal_lohnarten, also reachable through From, reads the key and
 * all fields, and CopyTo writes the same fields back onto an existing row while leaving its key
 * alone. A few names differ between the two sides: memo and memoIntern pair with memo0 and
 * memoIntern0, Deleted with deleted, and Bezeichnung0 to Bezeichnung3 with lower-case bezeichnung0
 * to bezeichnung3. The three JSON-ignored calculation values are neither read from the row nor
 * written to it.
 */
using System;
using Commons.API.i18n;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Felder einer Lohnart (sal_lohnarten) als Struktur: was die Lohnart-Seiten und der Export lesen und
    /// Lohnart.Save schreibt.
    /// </summary>
    public class LoaStruct : I18nBezeichnung
    {
        /// <summary>
        /// First part of the row key. The row constructor reads it and FK_Firma from x.key, but
        /// CopyTo writes neither part, so changing either one here does not move a row to another
        /// key.
        /// </summary>
        public int Key_Lohnart { get; set; }
        /// <summary>
        /// The default of 1 applies only to the parameterless constructor; the row constructor
        /// always overwrites it with the row's firm key.
        /// </summary>
        public int FK_Firma { get; set; } = 1;
        /// <summary>
        /// memo holds the row's memo0, while memo1 to memo3 keep their numbers on both sides;
        /// memoIntern follows the same pattern.
        /// </summary>
        public string memo { get; set; }
        public string memoIntern { get; set; }
        public string memo1 { get; set; }
        public string memo2 { get; set; }
        public string memo3 { get; set; }
        public string memoIntern1 { get; set; }
        public string memoIntern2 { get; set; }
        public string memoIntern3 { get; set; }
        /// <summary>
        /// Mirrors the row's deleted flag and is copied like any other field, so CopyTo still
        /// writes all the other fields when it is set.
        /// </summary>
        public bool Deleted { get; set; }
        /// <summary>Nicht auf dem Lohnblatt (b_unsichtbar = 1).</summary>
        public bool Unsichtbar => b_unsichtbar == 1;
        /// <summary>Einheit, Ansatz und Betrag der berechneten Zeilen (sal_jahr) der Lohnart, wo sie aus Loer.GetData kommt (nicht exportiert).</summary>
        [Newtonsoft.Json.JsonIgnore] public double deinheit { get; set; }
        /// <summary>
        /// dansatz and dbetrag, like deinheit, stay 0 after the row constructor and are not written
        /// by CopyTo, so they only hold values when code fills them after loading.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public double dansatz { get; set; }
        [Newtonsoft.Json.JsonIgnore] public double dbetrag { get; set; }
        /// <summary>
        /// The three plain bool settings are copied one to one; unlike the nullable flags below,
        /// they cannot hold a missing value.
        /// </summary>
        public bool ConsiderCHTageJahr { get; set; }
        public bool Standard { get; set; }
        public bool Jahresabschluss { get; set; }
        public string Loa_Nr { get; set; }
        public string STDBezeichnung { get; set; }
        /// <summary>
        /// The four language names; the row spells them bezeichnung0 to bezeichnung3, and the
        /// mapping keeps the index, so Bezeichnung2 always pairs with bezeichnung2.
        /// </summary>
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>
        /// The nullable int fields from here on are copied unchanged in both directions, so a null
        /// in the row stays null here and is written back as null, not as 0.
        /// </summary>
        public int? loastatus { get; set; }
        public int? b_mehrfacheingabe { get; set; }
        public int? lc_verbuchen_pers { get; set; }
        public int? b_pflichtahv { get; set; }
        public int? b_pflichtalv { get; set; }
        public int? b_pflichtsuva { get; set; }
        public int? b_pflichtuvgz { get; set; }
        public int? b_pflichtsteuer { get; set; }
        public int? b_pflichtktg { get; set; }
        public int? b_pflichtkk { get; set; }
        public int? b_pflichtbvg { get; set; }
        public int? b_pflichtpk { get; set; }
        /// <summary>
        /// rundung and aufabrundungsdelta are passed through without any check of their range or of
        /// each other.
        /// </summary>
        public int? rundung { get; set; }
        public double? aufabrundungsdelta { get; set; }
        public int? b_betrag { get; set; }
        public int? b_abzug { get; set; }
        public int? b_kumulativ { get; set; }
        public int? b_nichtrechnen { get; set; }
        public int? b_hilfslohnart { get; set; }
        public int? b_unsichtbar { get; set; }
        public int? b_immersichtbar { get; set; }
        public int? b_vorgabe { get; set; }
        public int? b_netto { get; set; }
        public int? fk_aufrechloa { get; set; }
        /// <summary>
        /// d_genauigkeit and d_anzrep are copied unchanged, and this class does not apply either of
        /// them itself.
        /// </summary>
        public double? d_genauigkeit { get; set; }
        public int? d_anzrep { get; set; }
        public int? b_einheitenable { get; set; }
        public int? b_ansatzenable { get; set; }
        /// <summary>
        /// verbuchungsformel, einheit and ansatz are free text copied verbatim; nothing here parses
        /// or validates them.
        /// </summary>
        public string verbuchungsformel { get; set; }
        public string einheit { get; set; }
        public string ansatz { get; set; }
        public string lc_individuell { get; set; }
        /// <summary>
        /// lc_feld, lc_operator and lc_sollwert come in four numbered groups joined by
        /// lcverknuepfung1u2 and lcverknuepfung3u4; each is copied field by field, and no
        /// combination is checked here.
        /// </summary>
        public int? lc_feld1 { get; set; }
        public int? lc_operator1 { get; set; }
        public int? lc_sollwert1 { get; set; }
        public int? lcverknuepfung1u2 { get; set; }
        public int? lc_feld2 { get; set; }
        public int? lc_operator2 { get; set; }
        public int? lc_sollwert2 { get; set; }
        public int? lc_feld3 { get; set; }
        public int? lc_operator3 { get; set; }
        public int? lc_sollwert3 { get; set; }
        public int? lcverknuepfung3u4 { get; set; }
        public int? lc_feld4 { get; set; }
        public int? lc_operator4 { get; set; }
        public int? lc_sollwert4 { get; set; }
        /// <summary>
        /// lcverknuepfungstelle and lcverknuepfungindividuell, like lc_individuell above, are
        /// copied exactly as stored.
        /// </summary>
        public int? lcverknuepfungstelle { get; set; }
        public int? lcverknuepfungindividuell { get; set; }
        /// <summary>
        /// loblasummierung is a plain int, so unlike most of the flags it has no null state, and a
        /// parameterless instance holds 0.
        /// </summary>
        public int loblasummierung { get; set; }
        /// <summary>
        /// The salary-sheet labels come in language sets 0 to 3 for unit, rate and amount; they are
        /// declared in mixed order, but each pairs with the row field of the same name.
        /// </summary>
        public string loblaeinheitbezeichnung0 { get; set; }
        public string loblaansatzbezeichnung0 { get; set; }
        public int? b_leistdritter { get; set; }
        public int? b_basislohnart { get; set; }
        public int? fk_loaklasse { get; set; }
        public int? fk_dritterloa { get; set; }
        public string StatistikKuerzel { get; set; }
        public string loblaeinheitbezeichnung1 { get; set; }
        public string loblaeinheitbezeichnung2 { get; set; }
        public string loblaeinheitbezeichnung3 { get; set; }
        public string loblaansatzbezeichnung1 { get; set; }
        public string loblaansatzbezeichnung2 { get; set; }
        public string loblaansatzbezeichnung3 { get; set; }
        public string loblabetragbezeichnung0 { get; set; }
        public string loblabetragbezeichnung1 { get; set; }
        public string loblabetragbezeichnung2 { get; set; }
        public string loblabetragbezeichnung3 { get; set; }
        /// <summary>
        /// Unit, rate and amount each have a blank setting, a factor and a decimal count; the blank
        /// and decimal settings default to 0.
        /// </summary>
        public int loblaeinheitblank { get; set; }
        /// <summary>Salary-sheet factors of unit, rate and amount: a new wage type prints its figures as they are (1).</summary>
        public double loblaeinheitfaktor { get; set; } = 1;
        public int loblaeinheitanzkomma { get; set; }
        public int loblaansatzblank { get; set; }
        /// <summary>
        /// Like loblaeinheitfaktor, this default of 1 applies only to a parameterless instance; the
        /// row constructor copies the row's factor, so a row that holds 0 gives 0 here.
        /// </summary>
        public double loblaansatzfaktor { get; set; } = 1;
        public int loblaansatzanzkomma { get; set; }
        public int loblabetragblank { get; set; }
        public double loblabetragfaktor { get; set; } = 1;
        public int loblabetraganzkomma { get; set; }
        /// <summary>
        /// fromdate and todate are nullable and copied unchanged; no order between them is
        /// enforced.
        /// </summary>
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        /// <summary>
        /// The insert data is read from the row and CopyTo writes it back too, so whatever the
        /// struct holds replaces the row's insert date, user and machine.
        /// </summary>
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        /// <summary>
        /// verbuch_beimspeichern, b_BVGRueck, FaktorBVG and QSTKorr are non-nullable ints, so they
        /// read 0 on a parameterless instance.
        /// </summary>
        public int verbuch_beimspeichern { get; set; }
        public int b_BVGRueck { get; set; }
        public int FaktorBVG { get; set; }
        public string QSTDetail { get; set; }
        public int QSTKorr { get; set; }
        /// <summary>
        /// TypJahresAuswertung and QSTTyp are nullable, unlike QSTKorr next to them.
        /// </summary>
        public int? TypJahresAuswertung { get; set; }
        public int? QSTTyp { get; set; }

        /// <summary>
        /// Delegates to I18nUtils, passing this instance as its I18nBezeichnung.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// Newtonsoft.Json uses this public parameterless constructor, so JSON that lacks a
        /// property leaves its initial value: FK_Firma 1, the three salary-sheet factors 1, and the
        /// type default for everything else.
        /// </summary>
        public LoaStruct()
        {
        }

        /// <summary>
        /// Does the same as the row constructor, but in a form that fits a method group such as
        /// Select(LoaStruct.From).
        /// </summary>
        public static LoaStruct From(sal_lohnarten x) => new LoaStruct(x);

        /// <summary>
        /// Reads x.key first, so a null x throws before any field is copied.
        /// </summary>
        public LoaStruct(sal_lohnarten x)
        {
            Key_Lohnart = x.key.Key_Lohnart;
            FK_Firma = x.key.FK_Firma;
            // memo0 and memoIntern0 land in memo and memoIntern, while the other indexes keep
            // their numbers.
            memo = x.memo0; memo1 = x.memo1; memo2 = x.memo2; memo3 = x.memo3;
            memoIntern = x.memoIntern0; memoIntern1 = x.memoIntern1; memoIntern2 = x.memoIntern2; memoIntern3 = x.memoIntern3;
            Deleted = x.deleted;
            ConsiderCHTageJahr = x.ConsiderCHTageJahr;
            Standard = x.Standard;
            Jahresabschluss = x.Jahresabschluss;
            Loa_Nr = x.Loa_Nr;
            STDBezeichnung = x.STDBezeichnung;
            Bezeichnung0 = x.bezeichnung0;
            Bezeichnung1 = x.bezeichnung1;
            Bezeichnung2 = x.bezeichnung2;
            Bezeichnung3 = x.bezeichnung3;
            loastatus = x.loastatus;
            b_mehrfacheingabe = x.b_mehrfacheingabe;
            lc_verbuchen_pers = x.lc_verbuchen_pers;
            b_pflichtahv = x.b_pflichtahv;
            b_pflichtalv = x.b_pflichtalv;
            b_pflichtsuva = x.b_pflichtsuva;
            b_pflichtuvgz = x.b_pflichtuvgz;
            b_pflichtsteuer = x.b_pflichtsteuer;
            b_pflichtktg = x.b_pflichtktg;
            b_pflichtkk = x.b_pflichtkk;
            b_pflichtbvg = x.b_pflichtbvg;
            b_pflichtpk = x.b_pflichtpk;
            rundung = x.rundung;
            aufabrundungsdelta = x.aufabrundungsdelta;
            b_betrag = x.b_betrag;
            b_abzug = x.b_abzug;
            b_kumulativ = x.b_kumulativ;
            b_nichtrechnen = x.b_nichtrechnen;
            b_hilfslohnart = x.b_hilfslohnart;
            b_unsichtbar = x.b_unsichtbar;
            b_immersichtbar = x.b_immersichtbar;
            b_vorgabe = x.b_vorgabe;
            b_netto = x.b_netto;
            fk_aufrechloa = x.fk_aufrechloa;
            d_genauigkeit = x.d_genauigkeit;
            d_anzrep = x.d_anzrep;
            b_einheitenable = x.b_einheitenable;
            b_ansatzenable = x.b_ansatzenable;
            verbuchungsformel = x.verbuchungsformel;
            einheit = x.einheit;
            ansatz = x.ansatz;
            lc_individuell = x.lc_individuell;
            lc_feld1 = x.lc_feld1;
            lc_operator1 = x.lc_operator1;
            lc_sollwert1 = x.lc_sollwert1;
            lcverknuepfung1u2 = x.lcverknuepfung1u2;
            lc_feld2 = x.lc_feld2;
            lc_operator2 = x.lc_operator2;
            lc_sollwert2 = x.lc_sollwert2;
            lc_feld3 = x.lc_feld3;
            lc_operator3 = x.lc_operator3;
            lc_sollwert3 = x.lc_sollwert3;
            lcverknuepfung3u4 = x.lcverknuepfung3u4;
            lc_feld4 = x.lc_feld4;
            lc_operator4 = x.lc_operator4;
            lc_sollwert4 = x.lc_sollwert4;
            lcverknuepfungstelle = x.lcverknuepfungstelle;
            lcverknuepfungindividuell = x.lcverknuepfungindividuell;
            loblasummierung = x.loblasummierung;
            loblaeinheitbezeichnung0 = x.loblaeinheitbezeichnung0;
            loblaansatzbezeichnung0 = x.loblaansatzbezeichnung0;
            b_leistdritter = x.b_leistdritter;
            b_basislohnart = x.b_basislohnart;
            fk_loaklasse = x.fk_loaklasse;
            fk_dritterloa = x.fk_dritterloa;
            StatistikKuerzel = x.StatistikKuerzel;
            loblaeinheitbezeichnung1 = x.loblaeinheitbezeichnung1;
            loblaeinheitbezeichnung2 = x.loblaeinheitbezeichnung2;
            loblaeinheitbezeichnung3 = x.loblaeinheitbezeichnung3;
            loblaansatzbezeichnung1 = x.loblaansatzbezeichnung1;
            loblaansatzbezeichnung2 = x.loblaansatzbezeichnung2;
            loblaansatzbezeichnung3 = x.loblaansatzbezeichnung3;
            loblabetragbezeichnung0 = x.loblabetragbezeichnung0;
            loblabetragbezeichnung1 = x.loblabetragbezeichnung1;
            loblabetragbezeichnung2 = x.loblabetragbezeichnung2;
            loblabetragbezeichnung3 = x.loblabetragbezeichnung3;
            loblaeinheitblank = x.loblaeinheitblank;
            // These three assignments replace the initial factor of 1 with the row's value.
            loblaeinheitfaktor = x.loblaeinheitfaktor;
            loblaeinheitanzkomma = x.loblaeinheitanzkomma;
            loblaansatzblank = x.loblaansatzblank;
            loblaansatzfaktor = x.loblaansatzfaktor;
            loblaansatzanzkomma = x.loblaansatzanzkomma;
            loblabetragblank = x.loblabetragblank;
            loblabetragfaktor = x.loblabetragfaktor;
            loblabetraganzkomma = x.loblabetraganzkomma;
            fromdate = x.fromdate;
            todate = x.todate;
            insertdate = x.insertdate;
            insertuser = x.insertuser;
            insertmachine = x.insertmachine;
            verbuch_beimspeichern = x.verbuch_beimspeichern;
            b_BVGRueck = x.b_BVGRueck;
            FaktorBVG = x.FaktorBVG;
            QSTDetail = x.QSTDetail;
            QSTKorr = x.QSTKorr;
            TypJahresAuswertung = x.TypJahresAuswertung;
            QSTTyp = x.QSTTyp;
        }

        /// <summary>Schreibt die Felder in die Lohnart (ohne Schlüssel).</summary>
        public void CopyTo(sal_lohnarten x)
        {
            // Writes the same set of fields the constructor reads, in the reverse direction,
            // except Key_Lohnart and FK_Firma. A struct built from a row and copied back unchanged
            // therefore puts back each value the constructor read, and the caller must already
            // hold the row with the right key.
            x.memo0 = memo; x.memo1 = memo1; x.memo2 = memo2; x.memo3 = memo3;
            x.memoIntern0 = memoIntern; x.memoIntern1 = memoIntern1; x.memoIntern2 = memoIntern2; x.memoIntern3 = memoIntern3;
            // Setting Deleted to true and calling CopyTo only marks the row through deleted; the
            // row is not removed here.
            x.deleted = Deleted;
            x.ConsiderCHTageJahr = ConsiderCHTageJahr;
            x.Standard = Standard;
            x.Jahresabschluss = Jahresabschluss;
            x.Loa_Nr = Loa_Nr;
            x.STDBezeichnung = STDBezeichnung;
            x.bezeichnung0 = Bezeichnung0;
            x.bezeichnung1 = Bezeichnung1;
            x.bezeichnung2 = Bezeichnung2;
            x.bezeichnung3 = Bezeichnung3;
            x.loastatus = loastatus;
            x.b_mehrfacheingabe = b_mehrfacheingabe;
            x.lc_verbuchen_pers = lc_verbuchen_pers;
            x.b_pflichtahv = b_pflichtahv;
            x.b_pflichtalv = b_pflichtalv;
            x.b_pflichtsuva = b_pflichtsuva;
            x.b_pflichtuvgz = b_pflichtuvgz;
            x.b_pflichtsteuer = b_pflichtsteuer;
            x.b_pflichtktg = b_pflichtktg;
            x.b_pflichtkk = b_pflichtkk;
            x.b_pflichtbvg = b_pflichtbvg;
            x.b_pflichtpk = b_pflichtpk;
            x.rundung = rundung;
            x.aufabrundungsdelta = aufabrundungsdelta;
            x.b_betrag = b_betrag;
            x.b_abzug = b_abzug;
            x.b_kumulativ = b_kumulativ;
            x.b_nichtrechnen = b_nichtrechnen;
            x.b_hilfslohnart = b_hilfslohnart;
            x.b_unsichtbar = b_unsichtbar;
            x.b_immersichtbar = b_immersichtbar;
            x.b_vorgabe = b_vorgabe;
            x.b_netto = b_netto;
            x.fk_aufrechloa = fk_aufrechloa;
            x.d_genauigkeit = d_genauigkeit;
            x.d_anzrep = d_anzrep;
            x.b_einheitenable = b_einheitenable;
            x.b_ansatzenable = b_ansatzenable;
            x.verbuchungsformel = verbuchungsformel;
            x.einheit = einheit;
            x.ansatz = ansatz;
            x.lc_individuell = lc_individuell;
            x.lc_feld1 = lc_feld1;
            x.lc_operator1 = lc_operator1;
            x.lc_sollwert1 = lc_sollwert1;
            x.lcverknuepfung1u2 = lcverknuepfung1u2;
            x.lc_feld2 = lc_feld2;
            x.lc_operator2 = lc_operator2;
            x.lc_sollwert2 = lc_sollwert2;
            x.lc_feld3 = lc_feld3;
            x.lc_operator3 = lc_operator3;
            x.lc_sollwert3 = lc_sollwert3;
            x.lcverknuepfung3u4 = lcverknuepfung3u4;
            x.lc_feld4 = lc_feld4;
            x.lc_operator4 = lc_operator4;
            x.lc_sollwert4 = lc_sollwert4;
            x.lcverknuepfungstelle = lcverknuepfungstelle;
            x.lcverknuepfungindividuell = lcverknuepfungindividuell;
            x.loblasummierung = loblasummierung;
            x.loblaeinheitbezeichnung0 = loblaeinheitbezeichnung0;
            x.loblaansatzbezeichnung0 = loblaansatzbezeichnung0;
            x.b_leistdritter = b_leistdritter;
            x.b_basislohnart = b_basislohnart;
            x.fk_loaklasse = fk_loaklasse;
            x.fk_dritterloa = fk_dritterloa;
            x.StatistikKuerzel = StatistikKuerzel;
            x.loblaeinheitbezeichnung1 = loblaeinheitbezeichnung1;
            x.loblaeinheitbezeichnung2 = loblaeinheitbezeichnung2;
            x.loblaeinheitbezeichnung3 = loblaeinheitbezeichnung3;
            x.loblaansatzbezeichnung1 = loblaansatzbezeichnung1;
            x.loblaansatzbezeichnung2 = loblaansatzbezeichnung2;
            x.loblaansatzbezeichnung3 = loblaansatzbezeichnung3;
            x.loblabetragbezeichnung0 = loblabetragbezeichnung0;
            x.loblabetragbezeichnung1 = loblabetragbezeichnung1;
            x.loblabetragbezeichnung2 = loblabetragbezeichnung2;
            x.loblabetragbezeichnung3 = loblabetragbezeichnung3;
            x.loblaeinheitblank = loblaeinheitblank;
            x.loblaeinheitfaktor = loblaeinheitfaktor;
            x.loblaeinheitanzkomma = loblaeinheitanzkomma;
            x.loblaansatzblank = loblaansatzblank;
            x.loblaansatzfaktor = loblaansatzfaktor;
            x.loblaansatzanzkomma = loblaansatzanzkomma;
            x.loblabetragblank = loblabetragblank;
            x.loblabetragfaktor = loblabetragfaktor;
            x.loblabetraganzkomma = loblabetraganzkomma;
            x.fromdate = fromdate;
            x.todate = todate;
            // The insert date, user and machine are overwritten with the struct's values; they are
            // not refreshed with current ones.
            x.insertdate = insertdate;
            x.insertuser = insertuser;
            x.insertmachine = insertmachine;
            x.verbuch_beimspeichern = verbuch_beimspeichern;
            x.b_BVGRueck = b_BVGRueck;
            x.FaktorBVG = FaktorBVG;
            x.QSTDetail = QSTDetail;
            x.QSTKorr = QSTKorr;
            x.TypJahresAuswertung = TypJahresAuswertung;
            // QSTTyp is the last field. A new column on sal_lohnarten needs a property here, a
            // line in the constructor and a line in CopyTo, or it is not carried when the row is
            // mapped.
            x.QSTTyp = QSTTyp;
        }
    }
}
