using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile der Pensionskassen-Tabelle (Tabelle sal_dynpk) einer Zeitachse: der Code ist der des BVG-Plans
    /// (fk_bvgtabellen); je Code gibt es Zeilen ab einem Alter (Männer, Frauen) mit den Beitragssätzen AN/AG.
    /// </summary>
    [Persistent("sal_dynpk")]
    public class sal_dynpk : XPLiteObject, I18nBezeichnung, I18nBemerkung, IDynVersicherung, IAutoCommittable
    {
        public sal_dynpk(Session session) : base(session) { }

        [Key(true)]
        public int Key_dynpk { get; set; }
        [Persistent("fk_versichhist"), Association("hist-dynpk")]
        public sal_versicherungenHist fk_versichhist { get; set; }
        [Persistent("fk_bvgtabellen")]
        public sal_bvgtabellen fk_bvgtabellen { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public double Alter_von_m { get; set; }
        public double Alter_von_f { get; set; }
        public double AN_m { get; set; }
        public double AN_w { get; set; }
        public double AG_m { get; set; }
        public double AG_w { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        public string GetBezeichnung() => fk_bvgtabellen?.bezeichnung ?? I18nUtils.GetBezeichnung(this);

        public override string ToString() => Code;
    }

    /// <summary>
    /// Ein BVG-Plan (Tabelle sal_bvgtabellen), auf den die Zeilen der Pensionskassen-Tabellen verweisen.
    /// </summary>
    [Persistent("sal_bvgtabellen")]
    public class sal_bvgtabellen : XPLiteObject
    {
        public sal_bvgtabellen(Session session) : base(session) { }

        [Key(true)]
        public int key_bvg { get; set; }
        public string code { get; set; }
        public string bezeichnung { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }

        public override string ToString() => bezeichnung;
    }
}
