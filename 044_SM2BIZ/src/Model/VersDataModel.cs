using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// One value of an insurance's company data (sal_firmaversicherungen) by its code number, e.g. the AHV exemption
    /// amounts (codes 102/103) a person page reads for the settlement date: code, value, name.
    /// </summary>
    public class VersDataModel
    {
        public VersDataModel() { }

        public VersDataModel(FirmaVersicherungData source)
        {
            Code = source.CodeNr;
            Value = source.Wert;
            Bezeichnung = I18nUtils.GetBezeichnung(source);
            FkVersicherungenHist = source.FkVersicherungenHist;
        }

        public int Code { get; set; }
        public double Value { get; set; }
        public string Bezeichnung { get; set; }
        public int FkVersicherungenHist { get; set; }

        public override string ToString() => $"{Code}: {Value}";
    }
}
