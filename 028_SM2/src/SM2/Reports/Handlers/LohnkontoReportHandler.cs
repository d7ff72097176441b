using Commons;
using DevExpress.Office;
using NLog;
using Payroll.DataAccess.Reports;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SM2.BIZ.Reports.Parameters;
using SM2.Reports.InputParams;

namespace SM2.Reports.Handlers
{
  public class LohnkontoReportHandler : ReportHandlerBase<OldReportInputParams>
  {
    /// <summary>
    /// A new report object is returned on every call, so reports built earlier do not share state.
    /// </summary>
    protected override IBasisReport NewInstance(ReportModel model)
    {
      return new UnboundReportPersLayer(model);
    }

    /// <summary>
    /// Unlike the bound handlers, there is no SetReportData call or subreport source here; the
    /// report gets only the parameters.
    /// </summary>
    protected override IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, OldReportInputParams reportParams)
    {
      var report = NewInstance(model);
      report.ChangeLanguage(ci)
        .ReloadLayout()
        .SetInputParams(GetReportParameters(reportParams, model).ToArray());
      return report;
    }

    /// <summary>
    /// Each range is passed as a separate pair of bounds (VonLoa/BisLoa, VonBetrag/BisBetrag,
    /// VonFibu/BisFibu, VonKst/BisKst). Some also have a matching list parameter, such as
    /// LohnartenList or FibuKontoList.
    /// </summary>
    public override ParameterCollection GetReportParameters(OldReportInputParams p, ReportModel model)
    {
      var parameterCollection = new ParameterCollection
      {
        CreateParameter("AbteilungKey", p.AbteilungKey),
        CreateParameter("MitarbeiterList", p.MitarbeiterList),
        CreateParameter("VonMonat", p.VonMonat),
        CreateParameter("BisMonat", p.BisMonat),
        CreateParameter("Jahr", p.Jahr),
        CreateParameter("VonLoa", p.VonLoa),
        CreateParameter("BisLoa", p.BisLoa),
        CreateParameter("LohnartenList", p.LohnartenList),
        CreateParameter("VonBetrag", p.VonBetrag),
        CreateParameter("BisBetrag", p.BisBetrag),
        CreateParameter("MitRekap", p.MitRekap),
        CreateParameter("SeitenvorschubProPerson", p.SeitenvorschubProPerson),
        CreateParameter("Kanton", p.Kanton),
        CreateParameter("LohnLauf", p.LohnLauf),
        CreateParameter("VonDatum", p.VonDatum),
        CreateParameter("BisDatum", p.BisDatum),
        CreateParameter("VonFibu", p.VonFibu),
        CreateParameter("BisFibu", p.BisFibu),
        CreateParameter("VonKst", p.VonKst),
        CreateParameter("BisKst", p.BisKst),
        CreateParameter("FibuKontoList", p.FibuKontoList),
        CreateParameter("FibuKstList", p.FibuKstList),
        CreateParameter("NichtKontierteLoaAusblenden",p.NichtKontierteLoaAusblenden),
        CreateParameter("Sicht4",p.Sicht4),
        CreateParameter("VormonatBeachten", p.VormonatBeachten),
        CreateParameter("LoBlattBemerkDE", _firma.loblattbemerkstatischDE),
        CreateParameter("LoBlattBemerkFRA", _firma.loblattbemerkstatischFRA),
        CreateParameter("LoBlattBemerkITA", _firma.loblattbemerkstatischITA),
        CreateParameter("LoBlattBemerkENG", _firma.loblattbemerkstatischENG),
        CreateParameter("LohnlaufBezeichnung", p.LohnlaufBezeichnung),
        CreateParameter("Intervall", p.Intervall),
        CreateParameter("LohnLauf2", p.LohnLauf2),
        CreateParameter("LohnlaufBezeichnung2", p.LohnlaufBezeichnung2),
        CreateParameter("CopyRight", "Obbenix Payroll"),
        CreateParameter("Language", p.Language)
      };
      return parameterCollection;
    }

  }
}
