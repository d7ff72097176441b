using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Eine Zeile einer Versicherungstabelle als Bearbeitungsmodell (Archived, Code).
    /// </summary>
    public interface IDynVers
    {
        bool Archived { get; }
        string Code { get; }
    }

    /// <summary>
    /// Eine Zeile einer AHV-, BVG-, UVGZ- oder KTG-Tabelle (sal_dynahv) als Bearbeitungsmodell: dieselbe Zeile wie
    /// die der Stammdaten-AHV-Tabellen der Verwaltung (VersicherungHistory = Zeitachse, Id = Key_dynahv).
    /// </summary>
    public class DynAhv : PayrollAdminBIZ.BIZ.Model.DynAhv, IDynVers, I18nBezeichnung, I18nBemerkung
    {
    }

    /// <summary>
    /// Eine Zeile einer Familienzulagen-Tabelle (sal_dynfak) als Bearbeitungsmodell: die Zeile der Stammdaten-FAK-Tabellen
    /// der Verwaltung mit der Familienausgleichskasse (FkFamilieAk) und der Zeitachse (FkVersHist).
    /// </summary>
    public class DynFak : PayrollAdminBIZ.BIZ.Model.DynFak, IDynVers
    {
        public int FkFamilieAk { get; set; }

        public int FkVersHist
        {
            get => VersicherungHistory;
            set => VersicherungHistory = value;
        }

        public bool Archived { get; set; }

        public string Code => Zeile?.ToString();
    }

    /// <summary>
    /// Eine Zeile einer Pensionskassen-Tabelle (sal_dynpk) als Bearbeitungsmodell: BVG-Plan (FkBvgTabelle, sein Code),
    /// Alter ab (Männer, Frauen) und Beitragssätze AN/AG.
    /// </summary>
    public class DynPk : IDynVers, I18nBezeichnung, I18nBemerkung
    {
        public int? Id { get; set; }
        public int VersicherungHistory { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public int? FkBvgTabelle { get; set; }
        public double AlterVonM { get; set; }
        public double AlterVonF { get; set; }
        public double AnM { get; set; }
        public double AnW { get; set; }
        public double AgM { get; set; }
        public double AgW { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        public override string ToString() => $"DynPk[Id:{Id}, Zeile:{Zeile}, Code:{Code}]";
    }

    /// <summary>
    /// Eine Zeile einer UVG-Tabelle (sal_dynsuva) als Bearbeitungsmodell: Betriebsteil-Code und die Ansätze BU (AG)
    /// und NBU (AN, AG) je Geschlecht.
    /// </summary>
    public class DynUvg : IDynVers, I18nBezeichnung, I18nBemerkung
    {
        public int? Id { get; set; }
        public int VersicherungHistory { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public double BUAG_m { get; set; }
        public double BUAG_w { get; set; }
        public double NBUAN_m { get; set; }
        public double NBUAN_w { get; set; }
        public double NBUAG_m { get; set; }
        public double NBUAG_w { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        public override string ToString() => $"DynUvg[Id:{Id}, Zeile:{Zeile}, Code:{Code}]";
    }

    /// <summary>Ein BVG-Plan (sal_bvgtabellen) für die Auswahl in den Pensionskassen-Tabellen.</summary>
    public class BvgTabelleItem
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Bezeichnung { get; set; }

        public override string ToString() => Bezeichnung;
    }
}
