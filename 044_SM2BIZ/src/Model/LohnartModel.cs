/*
 * Holds one wage type as a flat set of settable properties and moves it between three shapes: a
 * stored sal_lohnarten record, another LohnartModel, and a LoaStruct. The record constructor reads
 * the key from source.key, passes each text field through Commons.Helper.SecureTrim and copies
 * every other value unchanged. The copy constructor copies all values one to one without trimming
 * again, and GetLohnartStruct builds a LoaStruct from the current values. Both constructors set
 * OriginalKey to the source's current Key_Lohnart, and no method needs a call order beyond having
 * a usable Key_Lohnart when GetLohnartStruct runs with an empty Loa_Nr.
 */
using Commons.API.i18n;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.BIZ.Model {
    using System;
    
    /// <summary>
    /// The parameterless constructor leaves every string null, every Nullable value null, every int
    /// and double 0 and every bool false; the other two constructors fill every property.
    /// </summary>
    public class LohnartModel : I18nBezeichnung, I18nMemo, I18nMemoIntern
    {

        /// <summary>
        /// Leaves every property at its default, so code that builds a wage type by hand must set
        /// Key_Lohnart and the rest itself. OriginalKey stays 0 here, unlike in the other two
        /// constructors.
        /// </summary>
        public LohnartModel()
        {
            
        
        }

        /// <summary>
        /// Maps a stored record field by field. Text values pass through Commons.Helper.SecureTrim,
        /// and numeric, boolean, nullable and date values are copied as they are. Several names
        /// differ between the two sides: Key_Lohnart comes from source.key, Bezeichnung0 to 3 come
        /// from the lower-case bezeichnung0 to 3, QstTyp comes from QSTTyp and Deleted comes from
        /// deleted, so renaming a field on either side means changing this mapping too.
        /// </summary>
        public LohnartModel(sal_lohnarten source)
        {
            // Key_Lohnart and OriginalKey both take the record's key, so a freshly loaded model
            // starts with the two equal. They differ only if one of them is assigned again
            // afterwards.
            this.Key_Lohnart = source.key.Key_Lohnart;
            this.OriginalKey = source.key.Key_Lohnart;
            this.Standard = source.Standard;
            this.ConsiderCHTageJahr = source.ConsiderCHTageJahr;
            this.Jahresabschluss = source.Jahresabschluss;
            this.LoaKey = source.LoaKey;
            // If Loa_Nr ends up empty here, GetLohnartStruct later substitutes text taken from
            // Key_Lohnart, so an empty number in the model is not written out as empty.
            this.Loa_Nr = Commons.Helper.SecureTrim(source.Loa_Nr);
            this.STDBezeichnung =  Commons.Helper.SecureTrim(source.STDBezeichnung);
            this.Bezeichnung0 =  Commons.Helper.SecureTrim(source.bezeichnung0);
            this.Bezeichnung1 =  Commons.Helper.SecureTrim(source.bezeichnung1);
            this.Bezeichnung2 =  Commons.Helper.SecureTrim(source.bezeichnung2);
            this.Bezeichnung3 =  Commons.Helper.SecureTrim(source.bezeichnung3);
            // From here the record's nullable int values are copied without conversion, so a null
            // in the record stays null in the model instead of becoming 0.
            this.loastatus = source.loastatus;
            this.b_mehrfacheingabe = source.b_mehrfacheingabe;
            this.lc_verbuchen_pers = source.lc_verbuchen_pers;
            this.b_pflichtahv = source.b_pflichtahv;
            this.b_pflichtalv = source.b_pflichtalv;
            this.b_pflichtsuva = source.b_pflichtsuva;
            this.b_pflichtuvgz = source.b_pflichtuvgz;
            this.b_pflichtsteuer = source.b_pflichtsteuer;
            this.b_pflichtktg = source.b_pflichtktg;
            this.b_pflichtkk = source.b_pflichtkk;
            this.b_pflichtbvg = source.b_pflichtbvg;
            this.b_pflichtpk = source.b_pflichtpk;
            // rundung and aufabrundungsdelta are copied as a nullable int and a nullable double;
            // this class applies no rounding itself.
            this.rundung = source.rundung;
            this.aufabrundungsdelta = source.aufabrundungsdelta;
            this.b_betrag = source.b_betrag;
            this.b_abzug = source.b_abzug;
            this.b_kumulativ = source.b_kumulativ;
            this.b_nichtrechnen = source.b_nichtrechnen;
            this.b_hilfslohnart = source.b_hilfslohnart;
            this.b_unsichtbar = source.b_unsichtbar;
            this.b_immersichtbar = source.b_immersichtbar;
            this.b_vorgabe = source.b_vorgabe;
            this.b_netto = source.b_netto;
            // fk_aufrechloa, and later fk_loaklasse and fk_dritterloa, are nullable ints that are
            // copied as numbers only; nothing here looks anything up with them.
            this.fk_aufrechloa = source.fk_aufrechloa;
            // d_genauigkeit is a nullable double and d_anzrep is a nullable int, and both are
            // copied with no range check.
            this.d_genauigkeit = source.d_genauigkeit;
            this.d_anzrep = source.d_anzrep;
            this.b_einheitenable = source.b_einheitenable;
            this.b_ansatzenable = source.b_ansatzenable;
            // Free-text fields such as memo, verbuchungsformel, einheit and ansatz are trimmed
            // like the names above, while the numbered lc_ values that follow are plain nullable
            // ints and are copied untouched.
            this.memo =  Commons.Helper.SecureTrim(source.memo);
            this.memoIntern =  Commons.Helper.SecureTrim(source.memoIntern);
            this.memo1 = source.memo1; this.memo2 = source.memo2; this.memo3 = source.memo3;
            this.memoIntern1 = source.memoIntern1; this.memoIntern2 = source.memoIntern2; this.memoIntern3 = source.memoIntern3;
            this.verbuchungsformel =  Commons.Helper.SecureTrim(source.verbuchungsformel);
            this.einheit =  Commons.Helper.SecureTrim(source.einheit);
            this.ansatz =  Commons.Helper.SecureTrim(source.ansatz);
            this.lc_individuell =  Commons.Helper.SecureTrim(source.lc_individuell);
            // The lc_ values come in four numbered groups of lc_feldN, lc_operatorN and
            // lc_sollwertN. lcverknuepfung1u2 sits between groups 1 and 2 and lcverknuepfung3u4
            // between groups 3 and 4, and all three mapping methods copy them in this same order.
            this.lc_feld1 = source.lc_feld1;
            this.lc_operator1 = source.lc_operator1;
            this.lc_sollwert1 = source.lc_sollwert1;
            this.lcverknuepfung1u2 = source.lcverknuepfung1u2;
            this.lc_feld2 = source.lc_feld2;
            this.lc_operator2 = source.lc_operator2;
            this.lc_sollwert2 = source.lc_sollwert2;
            this.lc_feld3 = source.lc_feld3;
            this.lc_operator3 = source.lc_operator3;
            this.lc_sollwert3 = source.lc_sollwert3;
            this.lcverknuepfung3u4 = source.lcverknuepfung3u4;
            this.lc_feld4 = source.lc_feld4;
            this.lc_operator4 = source.lc_operator4;
            this.lc_sollwert4 = source.lc_sollwert4;
            this.lcverknuepfungstelle = source.lcverknuepfungstelle;
            this.lcverknuepfungindividuell = source.lcverknuepfungindividuell;
            this.loblasummierung = source.loblasummierung;
            // Each of the einheit, ansatz and betrag label families has four numbered text values,
            // 0 to 3, all trimmed here. Its blank, faktor and anzkomma values are copied further
            // below.
            this.loblaeinheitbezeichnung0 =  Commons.Helper.SecureTrim(source.loblaeinheitbezeichnung0);
            this.loblaansatzbezeichnung0 =  Commons.Helper.SecureTrim(source.loblaansatzbezeichnung0);
            this.b_leistdritter = source.b_leistdritter;
            this.b_basislohnart = source.b_basislohnart;
            this.fk_loaklasse = source.fk_loaklasse;
            this.fk_dritterloa = source.fk_dritterloa;
            this.StatistikKuerzel =  Commons.Helper.SecureTrim(source.StatistikKuerzel);
            this.loblaeinheitbezeichnung1 =  Commons.Helper.SecureTrim(source.loblaeinheitbezeichnung1);
            this.loblaeinheitbezeichnung2 =  Commons.Helper.SecureTrim(source.loblaeinheitbezeichnung2);
            this.loblaeinheitbezeichnung3 =  Commons.Helper.SecureTrim(source.loblaeinheitbezeichnung3);
            this.loblaansatzbezeichnung1 =  Commons.Helper.SecureTrim(source.loblaansatzbezeichnung1);
            this.loblaansatzbezeichnung2 =  Commons.Helper.SecureTrim(source.loblaansatzbezeichnung2);
            this.loblaansatzbezeichnung3 =  Commons.Helper.SecureTrim(source.loblaansatzbezeichnung3);
            this.loblabetragbezeichnung0 =  Commons.Helper.SecureTrim(source.loblabetragbezeichnung0);
            this.loblabetragbezeichnung1 =  Commons.Helper.SecureTrim(source.loblabetragbezeichnung1);
            this.loblabetragbezeichnung2 =  Commons.Helper.SecureTrim(source.loblabetragbezeichnung2);
            this.loblabetragbezeichnung3 =  Commons.Helper.SecureTrim(source.loblabetragbezeichnung3);
            // The model types the blank, faktor and anzkomma values as int and double, so they
            // never hold null.
            this.loblaeinheitblank = source.loblaeinheitblank;
            this.loblaeinheitfaktor = source.loblaeinheitfaktor;
            this.loblaeinheitanzkomma = source.loblaeinheitanzkomma;
            this.loblaansatzblank = source.loblaansatzblank;
            this.loblaansatzfaktor = source.loblaansatzfaktor;
            this.loblaansatzanzkomma = source.loblaansatzanzkomma;
            this.loblabetragblank = source.loblabetragblank;
            this.loblabetragfaktor = source.loblabetragfaktor;
            this.loblabetraganzkomma = source.loblabetraganzkomma;
            // The dates are nullable DateTime values copied as they are, while insertuser and
            // insertmachine are text and are trimmed.
            this.fromdate = source.fromdate;
            this.todate = source.todate;
            this.insertdate = source.insertdate;
            this.insertuser =  Commons.Helper.SecureTrim(source.insertuser);
            this.insertmachine =  Commons.Helper.SecureTrim(source.insertmachine);
            // verbuch_beimspeichern, b_BVGRueck, FaktorBVG and QSTKorr are plain ints on the
            // model, unlike the b_ values above, so they have no null state.
            this.verbuch_beimspeichern = source.verbuch_beimspeichern;
            this.b_BVGRueck = source.b_BVGRueck;
            this.FaktorBVG = source.FaktorBVG;
            this.QSTDetail =  Commons.Helper.SecureTrim(source.QSTDetail);
            this.QSTKorr = source.QSTKorr;
            this.TypJahresAuswertung = source.TypJahresAuswertung;
            this.QstTyp = source.QSTTyp;
            this.Deleted = source.deleted;
            this.ConsiderCHTageJahr = source.ConsiderCHTageJahr;
        }

        /// <summary>
        /// Copies another model one to one, text included, without passing anything through
        /// SecureTrim again, so the copy holds exactly what the source holds. Because the
        /// constructor is internal, only code in this assembly can make such a copy.
        /// </summary>
        public LohnartModel(LohnartModel source)
        {
            this.Key_Lohnart = source.Key_Lohnart;
            // OriginalKey is taken from source.Key_Lohnart, not from source.OriginalKey, so a copy
            // of a model whose key was changed treats the changed key as its original. For
            // example, a source with Key_Lohnart 2100 and OriginalKey 2000 gives a copy with both
            // set to 2100.
            this.OriginalKey = source.Key_Lohnart;
            this.Standard = source.Standard;
            this.ConsiderCHTageJahr = source.ConsiderCHTageJahr;
            this.Jahresabschluss = source.Jahresabschluss;
            this.LoaKey = source.LoaKey;
            // Strings are copied by reference, and because .NET strings are immutable, later
            // assignments to the source's properties do not reach the copy.
            this.Loa_Nr = source.Loa_Nr;
            this.STDBezeichnung = source.STDBezeichnung;
            this.Bezeichnung0 = source.Bezeichnung0;
            this.Bezeichnung1 = source.Bezeichnung1;
            this.Bezeichnung2 = source.Bezeichnung2;
            this.Bezeichnung3 = source.Bezeichnung3;
            this.loastatus = source.loastatus;
            this.b_mehrfacheingabe = source.b_mehrfacheingabe;
            this.lc_verbuchen_pers = source.lc_verbuchen_pers;
            this.b_pflichtahv = source.b_pflichtahv;
            this.b_pflichtalv = source.b_pflichtalv;
            this.b_pflichtsuva = source.b_pflichtsuva;
            this.b_pflichtuvgz = source.b_pflichtuvgz;
            this.b_pflichtsteuer = source.b_pflichtsteuer;
            this.b_pflichtktg = source.b_pflichtktg;
            this.b_pflichtkk = source.b_pflichtkk;
            this.b_pflichtbvg = source.b_pflichtbvg;
            this.b_pflichtpk = source.b_pflichtpk;
            this.rundung = source.rundung;
            this.aufabrundungsdelta = source.aufabrundungsdelta;
            this.b_betrag = source.b_betrag;
            this.b_abzug = source.b_abzug;
            this.b_kumulativ = source.b_kumulativ;
            this.b_nichtrechnen = source.b_nichtrechnen;
            this.b_hilfslohnart = source.b_hilfslohnart;
            this.b_unsichtbar = source.b_unsichtbar;
            this.b_immersichtbar = source.b_immersichtbar;
            this.b_vorgabe = source.b_vorgabe;
            this.b_netto = source.b_netto;
            this.fk_aufrechloa = source.fk_aufrechloa;
            this.d_genauigkeit = source.d_genauigkeit;
            this.d_anzrep = source.d_anzrep;
            this.b_einheitenable = source.b_einheitenable;
            this.b_ansatzenable = source.b_ansatzenable;
            this.memo = source.memo;
            this.memoIntern = source.memoIntern;
            this.memo1 = source.memo1; this.memo2 = source.memo2; this.memo3 = source.memo3;
            this.memoIntern1 = source.memoIntern1; this.memoIntern2 = source.memoIntern2; this.memoIntern3 = source.memoIntern3;
            this.verbuchungsformel = source.verbuchungsformel;
            this.einheit = source.einheit;
            this.ansatz = source.ansatz;
            this.lc_individuell = source.lc_individuell;
            this.lc_feld1 = source.lc_feld1;
            this.lc_operator1 = source.lc_operator1;
            this.lc_sollwert1 = source.lc_sollwert1;
            this.lcverknuepfung1u2 = source.lcverknuepfung1u2;
            this.lc_feld2 = source.lc_feld2;
            this.lc_operator2 = source.lc_operator2;
            this.lc_sollwert2 = source.lc_sollwert2;
            this.lc_feld3 = source.lc_feld3;
            this.lc_operator3 = source.lc_operator3;
            this.lc_sollwert3 = source.lc_sollwert3;
            this.lcverknuepfung3u4 = source.lcverknuepfung3u4;
            this.lc_feld4 = source.lc_feld4;
            this.lc_operator4 = source.lc_operator4;
            this.lc_sollwert4 = source.lc_sollwert4;
            this.lcverknuepfungstelle = source.lcverknuepfungstelle;
            this.lcverknuepfungindividuell = source.lcverknuepfungindividuell;
            this.loblasummierung = source.loblasummierung;
            this.loblaeinheitbezeichnung0 = source.loblaeinheitbezeichnung0;
            this.loblaansatzbezeichnung0 = source.loblaansatzbezeichnung0;
            this.b_leistdritter = source.b_leistdritter;
            this.b_basislohnart = source.b_basislohnart;
            this.fk_loaklasse = source.fk_loaklasse;
            this.fk_dritterloa = source.fk_dritterloa;
            this.StatistikKuerzel = source.StatistikKuerzel;
            this.loblaeinheitbezeichnung1 = source.loblaeinheitbezeichnung1;
            this.loblaeinheitbezeichnung2 = source.loblaeinheitbezeichnung2;
            this.loblaeinheitbezeichnung3 = source.loblaeinheitbezeichnung3;
            this.loblaansatzbezeichnung1 = source.loblaansatzbezeichnung1;
            this.loblaansatzbezeichnung2 = source.loblaansatzbezeichnung2;
            this.loblaansatzbezeichnung3 = source.loblaansatzbezeichnung3;
            this.loblabetragbezeichnung0 = source.loblabetragbezeichnung0;
            this.loblabetragbezeichnung1 = source.loblabetragbezeichnung1;
            this.loblabetragbezeichnung2 = source.loblabetragbezeichnung2;
            this.loblabetragbezeichnung3 = source.loblabetragbezeichnung3;
            this.loblaeinheitblank = source.loblaeinheitblank;
            this.loblaeinheitfaktor = source.loblaeinheitfaktor;
            this.loblaeinheitanzkomma = source.loblaeinheitanzkomma;
            this.loblaansatzblank = source.loblaansatzblank;
            this.loblaansatzfaktor = source.loblaansatzfaktor;
            this.loblaansatzanzkomma = source.loblaansatzanzkomma;
            this.loblabetragblank = source.loblabetragblank;
            this.loblabetragfaktor = source.loblabetragfaktor;
            this.loblabetraganzkomma = source.loblabetraganzkomma;
            this.fromdate = source.fromdate;
            this.todate = source.todate;
            this.insertdate = source.insertdate;
            this.insertuser = source.insertuser;
            this.insertmachine = source.insertmachine;
            this.verbuch_beimspeichern = source.verbuch_beimspeichern;
            this.b_BVGRueck = source.b_BVGRueck;
            this.FaktorBVG = source.FaktorBVG;
            this.QSTDetail = source.QSTDetail;
            this.QSTKorr = source.QSTKorr;
            this.TypJahresAuswertung = source.TypJahresAuswertung;
            // Here QstTyp and Deleted use the model's own names on both sides, unlike the record
            // constructor.
            this.QstTyp = source.QstTyp;
            this.Deleted = source.Deleted;
            this.ConsiderCHTageJahr = source.ConsiderCHTageJahr;
        }
        
        
        
		/// <summary>
		/// Every value is a plain auto-property with no validation and no change notification, so
		/// any value is accepted, including null text and out-of-range numbers. The copy
		/// constructor and GetLohnartStruct pass such values on unchanged.
		/// </summary>
		public bool ConsiderCHTageJahr { get; set; }
		public int Key_Lohnart { get; set; }
		/// <summary>
		/// Together with Deleted, Standard, Jahresabschluss and ConsiderCHTageJahr are the only
		/// bool properties, so they default to false rather than null.
		/// </summary>
		public bool Standard { get; set; }
		public bool Jahresabschluss { get; set; }
		/// <summary>
		/// LoaKey is a separate int from Key_Lohnart and is copied alongside it in every mapping.
		/// ToString and the Loa_Nr fallback use Key_Lohnart, not LoaKey.
		/// </summary>
		public int LoaKey { get; set; }
		public string Loa_Nr { get; set; }
		/// <summary>
		/// STDBezeichnung and Bezeichnung0 to 3 are independent strings; no method fills one from
		/// another when it is empty.
		/// </summary>
		public string STDBezeichnung { get; set; }
		public string Bezeichnung0 { get; set; }
		public string Bezeichnung1 { get; set; }
		public string Bezeichnung2 { get; set; }
		public string Bezeichnung3 { get; set; }
		/// <summary>
		/// Most settings, including every b_ value, are Nullable&lt;int&gt; rather than bool, so
		/// null is a legal value and passes through every mapping unchanged. Callers reading them
		/// must handle null themselves.
		/// </summary>
		public Nullable<int> loastatus { get; set; }
		public Nullable<int> b_mehrfacheingabe { get; set; }
		public Nullable<int> lc_verbuchen_pers { get; set; }
		public Nullable<int> b_pflichtahv { get; set; }
		public Nullable<int> b_pflichtalv { get; set; }
		public Nullable<int> b_pflichtsuva { get; set; }
		public Nullable<int> b_pflichtuvgz { get; set; }
		public Nullable<int> b_pflichtsteuer { get; set; }
		public Nullable<int> b_pflichtktg { get; set; }
		public Nullable<int> b_pflichtkk { get; set; }
		public Nullable<int> b_pflichtbvg { get; set; }
		public Nullable<int> b_pflichtpk { get; set; }
		public Nullable<int> rundung { get; set; }
		public Nullable<double> aufabrundungsdelta { get; set; }
		public Nullable<int> b_betrag { get; set; }
		public Nullable<int> b_abzug { get; set; }
		public Nullable<int> b_kumulativ { get; set; }
		public Nullable<int> b_nichtrechnen { get; set; }
		public Nullable<int> b_hilfslohnart { get; set; }
		public Nullable<int> b_unsichtbar { get; set; }
		public Nullable<int> b_immersichtbar { get; set; }
		public Nullable<int> b_vorgabe { get; set; }
		public Nullable<int> b_netto { get; set; }
		public Nullable<int> fk_aufrechloa { get; set; }
		public Nullable<double> d_genauigkeit { get; set; }
		public Nullable<int> d_anzrep { get; set; }
		public Nullable<int> b_einheitenable { get; set; }
		public Nullable<int> b_ansatzenable { get; set; }
		/// <summary>
		/// memoIntern is a separate text from memo. Both are trimmed only when loaded from a
		/// record, and every other mapping copies them as they are.
		/// </summary>
		public string memo { get; set; }
		public string memoIntern { get; set; }
		// The notes in the four languages (the notes page); memo/memoIntern are the German ones.
		public string memo0 { get => memo; set => memo = value; }
		public string memo1 { get; set; }
		public string memo2 { get; set; }
		public string memo3 { get; set; }
		public string memoIntern0 { get => memoIntern; set => memoIntern = value; }
		public string memoIntern1 { get; set; }
		public string memoIntern2 { get; set; }
		public string memoIntern3 { get; set; }
		public string verbuchungsformel { get; set; }
		public string einheit { get; set; }
		public string ansatz { get; set; }
		public string lc_individuell { get; set; }
		public Nullable<int> lc_feld1 { get; set; }
		public Nullable<int> lc_operator1 { get; set; }
		public Nullable<int> lc_sollwert1 { get; set; }
		public Nullable<int> lcverknuepfung1u2 { get; set; }
		public Nullable<int> lc_feld2 { get; set; }
		public Nullable<int> lc_operator2 { get; set; }
		public Nullable<int> lc_sollwert2 { get; set; }
		public Nullable<int> lc_feld3 { get; set; }
		public Nullable<int> lc_operator3 { get; set; }
		public Nullable<int> lc_sollwert3 { get; set; }
		public Nullable<int> lcverknuepfung3u4 { get; set; }
		public Nullable<int> lc_feld4 { get; set; }
		public Nullable<int> lc_operator4 { get; set; }
		public Nullable<int> lc_sollwert4 { get; set; }
		public Nullable<int> lcverknuepfungstelle { get; set; }
		public Nullable<int> lcverknuepfungindividuell { get; set; }
		/// <summary>
		/// loblasummierung and the lobla blank, faktor and anzkomma values below are non-nullable,
		/// so a default-constructed model holds 0 or 0.0 in them rather than null.
		/// </summary>
		public int loblasummierung { get; set; }
		public string loblaeinheitbezeichnung0 { get; set; }
		public string loblaansatzbezeichnung0 { get; set; }
		public Nullable<int> b_leistdritter { get; set; }
		public Nullable<int> b_basislohnart { get; set; }
		public Nullable<int> fk_loaklasse { get; set; }
		public Nullable<int> fk_dritterloa { get; set; }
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
		public int loblaeinheitblank { get; set; }
		public double loblaeinheitfaktor { get; set; } = 1;
		public int loblaeinheitanzkomma { get; set; }
		public int loblaansatzblank { get; set; }
		public double loblaansatzfaktor { get; set; } = 1;
		public int loblaansatzanzkomma { get; set; }
		public int loblabetragblank { get; set; }
		public double loblabetragfaktor { get; set; } = 1;
		public int loblabetraganzkomma { get; set; }
		/// <summary>
		/// fromdate, todate and insertdate are nullable, and no method in this class reads or
		/// compares them; they are only copied.
		/// </summary>
		public Nullable<System.DateTime> fromdate { get; set; }
		public Nullable<System.DateTime> todate { get; set; }
		public Nullable<System.DateTime> insertdate { get; set; }
		public string insertuser { get; set; }
		public string insertmachine { get; set; }
		public int verbuch_beimspeichern { get; set; }
        public int b_BVGRueck { get; set; }
        public int FaktorBVG { get; set; }
        public string QSTDetail { get; set; }
        public int QSTKorr { get; set; }
        public Nullable<int> TypJahresAuswertung { get; set; }
        public Nullable<int> QstTyp { get; set; }
        /// <summary>
        /// Within this class, OriginalKey is written only by the two copying constructors, and
        /// GetLohnartStruct does not carry it into the LoaStruct.
        /// </summary>
        public int OriginalKey { get; set; }
        /// <summary>
        /// Deleted is copied through every mapping as a plain flag; this class never filters on it
        /// or acts on it.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Shows only the key, so Key_Lohnart 2100 prints as LohnartModel[2100], and two models
        /// with the same key but different content print the same.
        /// </summary>
        public override string ToString()
        {
            return $"LohnartModel[{Key_Lohnart}]";
        }

        /// <summary>
        /// Builds a new LoaStruct from the current property values, field by field, in the same
        /// order as the constructors. FK_Firma is always set to 1 whatever the model holds,
        /// OriginalKey is dropped because the struct has no counterpart for it, and QstTyp is
        /// written to QSTTyp.
        /// </summary>
        public LoaStruct GetLohnartStruct() {
            // When Loa_Nr is null or empty, the first three characters of Key_Lohnart's decimal
            // text are used instead, so Key_Lohnart 2100 gives "210". That text must then have at
            // least three characters, or Substring throws ArgumentOutOfRangeException; a
            // default-constructed model with key 0 gives "0" and would throw.
            return new LoaStruct {
                Key_Lohnart = this.Key_Lohnart,
                FK_Firma = 1,
                Standard = this.Standard,
                Jahresabschluss = this.Jahresabschluss,
                ConsiderCHTageJahr = this.ConsiderCHTageJahr,
                Loa_Nr = string.IsNullOrEmpty(this.Loa_Nr) ? this.Key_Lohnart.ToString().Substring(0, 3) : this.Loa_Nr,
                STDBezeichnung = this.STDBezeichnung,
                Bezeichnung0 = this.Bezeichnung0,
                Bezeichnung1 = this.Bezeichnung1,
                Bezeichnung2 = this.Bezeichnung2,
                Bezeichnung3 = this.Bezeichnung3,
                loastatus = this.loastatus,
                b_mehrfacheingabe = this.b_mehrfacheingabe,
                lc_verbuchen_pers = this.lc_verbuchen_pers,
                b_pflichtahv = this.b_pflichtahv,
                b_pflichtalv = this.b_pflichtalv,
                b_pflichtsuva = this.b_pflichtsuva,
                b_pflichtuvgz = this.b_pflichtuvgz,
                b_pflichtsteuer = this.b_pflichtsteuer,
                b_pflichtktg = this.b_pflichtktg,
                b_pflichtkk = this.b_pflichtkk,
                b_pflichtbvg = this.b_pflichtbvg,
                b_pflichtpk = this.b_pflichtpk,
                rundung = this.rundung,
                aufabrundungsdelta = this.aufabrundungsdelta,
                b_betrag = this.b_betrag,
                b_abzug = this.b_abzug,
                b_kumulativ = this.b_kumulativ,
                b_nichtrechnen = this.b_nichtrechnen,
                b_hilfslohnart = this.b_hilfslohnart,
                b_unsichtbar = this.b_unsichtbar,
                b_immersichtbar = this.b_immersichtbar,
                b_vorgabe = this.b_vorgabe,
                b_netto = this.b_netto,
                fk_aufrechloa = this.fk_aufrechloa,
                d_genauigkeit = this.d_genauigkeit,
                d_anzrep = this.d_anzrep,
                b_einheitenable = this.b_einheitenable,
                b_ansatzenable = this.b_ansatzenable,
                memo = this.memo,
                memoIntern = this.memoIntern,
                memo1 = this.memo1, memo2 = this.memo2, memo3 = this.memo3,
                memoIntern1 = this.memoIntern1, memoIntern2 = this.memoIntern2, memoIntern3 = this.memoIntern3,
                verbuchungsformel = this.verbuchungsformel,
                einheit = this.einheit,
                ansatz = this.ansatz,
                lc_individuell = this.lc_individuell,
                lc_feld1 = this.lc_feld1,
                lc_operator1 = this.lc_operator1,
                lc_sollwert1 = this.lc_sollwert1,
                lcverknuepfung1u2 = this.lcverknuepfung1u2,
                lc_feld2 = this.lc_feld2,
                lc_operator2 = this.lc_operator2,
                lc_sollwert2 = this.lc_sollwert2,
                lc_feld3 = this.lc_feld3,
                lc_operator3 = this.lc_operator3,
                lc_sollwert3 = this.lc_sollwert3,
                lcverknuepfung3u4 = this.lcverknuepfung3u4,
                lc_feld4 = this.lc_feld4,
                lc_operator4 = this.lc_operator4,
                lc_sollwert4 = this.lc_sollwert4,
                lcverknuepfungstelle = this.lcverknuepfungstelle,
                lcverknuepfungindividuell = this.lcverknuepfungindividuell,
                loblasummierung = this.loblasummierung,
                loblaeinheitbezeichnung0 = this.loblaeinheitbezeichnung0,
                loblaansatzbezeichnung0 = this.loblaansatzbezeichnung0,
                b_leistdritter = this.b_leistdritter,
                b_basislohnart = this.b_basislohnart,
                fk_loaklasse = this.fk_loaklasse,
                fk_dritterloa = this.fk_dritterloa,
                StatistikKuerzel = this.StatistikKuerzel,
                loblaeinheitbezeichnung1 = this.loblaeinheitbezeichnung1,
                loblaeinheitbezeichnung2 = this.loblaeinheitbezeichnung2,
                loblaeinheitbezeichnung3 = this.loblaeinheitbezeichnung3,
                loblaansatzbezeichnung1 = this.loblaansatzbezeichnung1,
                loblaansatzbezeichnung2 = this.loblaansatzbezeichnung2,
                loblaansatzbezeichnung3 = this.loblaansatzbezeichnung3,
                loblabetragbezeichnung0 = this.loblabetragbezeichnung0,
                loblabetragbezeichnung1 = this.loblabetragbezeichnung1,
                loblabetragbezeichnung2 = this.loblabetragbezeichnung2,
                loblabetragbezeichnung3 = this.loblabetragbezeichnung3,
                loblaeinheitblank = this.loblaeinheitblank,
                loblaeinheitfaktor = this.loblaeinheitfaktor,
                loblaeinheitanzkomma = this.loblaeinheitanzkomma,
                loblaansatzblank = this.loblaansatzblank,
                loblaansatzfaktor = this.loblaansatzfaktor,
                loblaansatzanzkomma = this.loblaansatzanzkomma,
                loblabetragblank = this.loblabetragblank,
                loblabetragfaktor = this.loblabetragfaktor,
                loblabetraganzkomma = this.loblabetraganzkomma,
                fromdate = this.fromdate,
                todate = this.todate,
                insertdate = this.insertdate,
                insertuser = this.insertuser,
                insertmachine = this.insertmachine,
                verbuch_beimspeichern = this.verbuch_beimspeichern,
                b_BVGRueck = this.b_BVGRueck,
                FaktorBVG = this.FaktorBVG,
                QSTDetail = this.QSTDetail,
                QSTKorr = this.QSTKorr,
                TypJahresAuswertung = this.TypJahresAuswertung,
                QSTTyp = this.QstTyp,
                Deleted = this.Deleted
            };
        }
    }
}
