using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Schlüssel eines Reserve-Lohncodes der Firma: Nummer und Firma.</summary>
    public struct FirmareslohncodeKey
    {
        [Persistent("lohncodenr")]
        public int lohncodenr { get; set; }
        [Persistent("fk_firma")]
        public sal_firma fk_firma { get; set; }
    }

    /// <summary>
    /// Ein Reserve-Lohncode der Stellen (Tabelle sal_firmareslohncode, Nummern ab 7501): seine Bezeichnung; seine Werte
    /// (Codes 1-20) stehen in sal_resLcDynBez. Vorkonfigurierte (vorkonfiguriert) gibt das Programm vor.
    /// </summary>
    [Persistent("sal_firmareslohncode")]
    public class sal_firmareslohncode : XPLiteObject, I18nBezeichnung
    {
        public sal_firmareslohncode(Session session) : base(session) { }

        [Key, Persistent]
        public FirmareslohncodeKey key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool vorkonfiguriert { get; set; }

        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>
    /// Ein Reserve-Lohncode der Mitarbeiter (Tabelle sal_firmareslohncodepers, Nummern 5501-7000): seine Bezeichnung;
    /// seine Werte (Codes 1-20) stehen in sal_resLcDynBez.
    /// </summary>
    [Persistent("sal_firmareslohncodepers")]
    public class sal_firmareslohncodepers : XPLiteObject, I18nBezeichnung
    {
        public sal_firmareslohncodepers(Session session) : base(session) { }

        [Key, Persistent]
        public FirmareslohncodeKey key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool vorkonfiguriert { get; set; }

        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Die Bezeichnung eines Werts (code 1-20) eines Reserve-Lohncodes (Tabelle sal_resLcDynBez).</summary>
    [Persistent("sal_resLcDynBez")]
    public class sal_resLcDynBez : XPLiteObject, I18nBezeichnung
    {
        public sal_resLcDynBez(Session session) : base(session) { }

        [Key(true)]
        public int key_resLcDynBez { get; set; }
        public int lohncodenr { get; set; }
        public int code { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
    }

    /// <summary>Schlüssel eines Zusatzfelds der Firma: Nummer und Firma.</summary>
    public struct FirmazusatzfelderKey
    {
        [Persistent("zusatzfeldnr")]
        public int zusatzfeldnr { get; set; }
        [Persistent("fk_firma")]
        public sal_firma fk_firma { get; set; }
    }

    /// <summary>Ein Zusatzfeld der Firma (Tabelle sal_firmazusatzfelder): Bezeichnung, Wert, Kommentar, gültig von-bis.</summary>
    [Persistent("sal_firmazusatzfelder")]
    public class sal_firmazusatzfelder : XPLiteObject, I18nBezeichnung, I18nKommentar
    {
        public sal_firmazusatzfelder(Session session) : base(session) { }

        [Key, Persistent]
        public FirmazusatzfelderKey key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }
        public double? wert { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool vorkonfiguriert { get; set; }

        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        public void SetKommentar(string kommentar) => I18nUtils.SetKommentar(this, kommentar);
    }

    /// <summary>Eine individuelle Tabelle der Firma (Tabelle sal_individualtabellen), optional zu einer Versicherung.</summary>
    [Persistent("sal_individualtabellen")]
    public class sal_individualtabellen : XPLiteObject, I18nBezeichnung
    {
        public sal_individualtabellen(Session session) : base(session) { }

        [Key]
        public int key_individual { get; set; }
        [Persistent("fk_firma")]
        public sal_firma fk_firma { get; set; }
        [Persistent("fk_versicherung")]
        public sal_versicherungen fk_versicherung { get; set; }
        public string bezeichnung { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>Validity; the columns are NOT NULL, 1900-01-01 (their default) stands for "not set".</summary>
        public DateTime fromdate { get; set; }
        public DateTime todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }

        /// <summary>The value the columns hold for an unset date.</summary>
        public static readonly DateTime NotSet = new DateTime(1900, 1, 1);

        protected override void OnSaving()
        {
            // An unset date of the UI (DateTime.MinValue) is stored as the columns' default.
            if (fromdate < NotSet) fromdate = NotSet;
            if (todate < NotSet) todate = NotSet;
            if (insertdate < NotSet) insertdate = NotSet;
            base.OnSaving();
        }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Schlüssel einer Zeile einer individuellen Tabelle: Zeilennummer und Tabelle.</summary>
    public struct FirmaindividualtabellenKey
    {
        [Persistent("zeile")]
        public int zeile { get; set; }
        [Persistent("fk_individual")]
        public sal_individualtabellen fk_individual { get; set; }
    }

    /// <summary>
    /// Eine Zeile einer individuellen Tabelle (Tabelle sal_firmaindividualtabellen): Datums- und Wertebereich, Wert,
    /// zwei Zusatzwerte und ein Kommentar.
    /// </summary>
    [Persistent("sal_firmaindividualtabellen")]
    public class sal_firmaindividualtabellen : XPLiteObject
    {
        public sal_firmaindividualtabellen(Session session) : base(session) { }

        [Key, Persistent]
        public FirmaindividualtabellenKey key { get; set; }
        public DateTime? vondatum { get; set; }
        public DateTime? bisdatum { get; set; }
        public double? vonwert { get; set; }
        public double? biswert { get; set; }
        public double? wert { get; set; }
        public string zusatzwert1 { get; set; }
        public string zusatzwert2 { get; set; }
        public string kommentar { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
    }

    /// <summary>
    /// Ein Eintrag einer Liste der Lohnstrukturerhebung (Tabelle sal_firmalse): Art (Commons.LSE), Sortierung,
    /// Bezeichnung und Kommentar.
    /// </summary>
    [Persistent("sal_firmalse")]
    public class sal_firmalse : XPLiteObject, I18nBezeichnung, I18nKommentar
    {
        public sal_firmalse(Session session) : base(session) { }

        [Key(true)]
        public int LSE_ID { get; set; }
        public int Art { get; set; }
        public int Sort { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }
    }
}
