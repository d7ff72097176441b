using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// One row of a company insurance table (table sal_firmaversicherungen) of one insurance
    /// time line (FkVersicherungenHist): code, person group, value, names and comments in four
    /// languages, archived flag. Id is the row's key (insurance and row number).
    /// </summary>
    public class FirmaVersicherungData : I18nBezeichnung
    {
        public FirmaversicherungenKey Id { get; set; }
        /// <summary>The row number (shown in the grids).</summary>
        public int CodeNr { get; set; }
        public int FkVersicherungenHist { get; set; }
        public string PG { get; set; }
        public double Wert { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
