/*
 * Creates the pay-slip report as an unbound UnboundReportPersLayer, with no data loaded by the
 * handler. GetReport applies the culture, reloads the layout, sets the parameters and gives the
 * "subreportAuszahlung" subreport a new AuszahlungsInfo as its data source. The parameters come
 * from three places: the run input (payroll run, period, payment filters), the options object (the
 * Dta values) and the company's fixed slip remarks in four languages.
 */
using System;
using System.Linq;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Commons;
using SM2.BIZ.Reports.Parameters;
using SM2.Reports.InputParams;
using SM2.SubReports;
using Payroll.DataAccess.Reports;


namespace SM2.Reports.Handlers
{
	public class LohnblattReportHandler : ReportHandlerBase<OldBaseReportInput>
	{
		/// <summary>
		/// A constant true condition, passed to SetSubreportDataSource so the payout subreport's
		/// source is always supplied.
		/// </summary>
		private static readonly Func<bool> ALWAYS = () => true;

		protected override IBasisReport NewInstance(ReportModel model)
		{
			return new UnboundReportPersLayer(model);
		}


		protected override IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, OldBaseReportInput reportParams)
		{

			// The instance is kept in a local variable because the chained calls below are run
			// only for their effect on it.
			var report = NewInstance(model);
			report.ChangeLanguage(ci)
				.ReloadLayout()
				.SetInputParams(GetReportParameters(reportParams, model).ToArray())
				.SetSubreportDataSource(ALWAYS, "subreportAuszahlung", new AuszahlungsInfo());
			return report;
		}

		public override ParameterCollection GetReportParameters(OldBaseReportInput p, ReportModel model)
		{
			var parameterCollection = new ParameterCollection
			{
				CreateParameter("MitarbeiterList", p.MitarbeiterList),
				CreateParameter("LohnLauf", p.Lohnlauf),
				CreateParameter("LohnLaufDate", p.LohnlaufDate),
				CreateParameter("PeriodFrom", p.PeriodFrom),
				CreateParameter("PeriodTo", p.PeriodTo),
				CreateParameter("NurBar", p.NurBar),
				CreateParameter("Firmakonto", p.FirmaKonto),
				CreateParameter("Dtaauftraggeber", _optionen.dtaauftraggeber),
				CreateParameter("Dtaabsender", _optionen.dtaabsender),
				CreateParameter("Dtatransaktionsnr", _optionen.dtatransaktionsnr),
				CreateParameter("LoBlattBemerkDE", _firma.loblattbemerkstatischDE),
				CreateParameter("LoBlattBemerkFRA", _firma.loblattbemerkstatischFRA),
				CreateParameter("LoBlattBemerkITA", _firma.loblattbemerkstatischITA),
				CreateParameter("LoBlattBemerkENG", _firma.loblattbemerkstatischENG),
				CreateParameter("DatenTraegerID", p.DatenTraegerID),
				CreateParameter("EzagBemerk1", p.EzagBemerk1),
				CreateParameter("EzagBemerk2", p.EzagBemerk2),
				CreateParameter("EzagBemerk3", p.EzagBemerk3),
				CreateParameter("EzagBemerk4", p.EzagBemerk4),
				CreateParameter("VormonatBeachten", p.VorMonatBeachten),
				CreateParameter("ZahlungsArt", p.ZahlungsArt),
				CreateParameter("ZahlungsGruppe", p.ZahlungsGruppe),
				CreateParameter("LohnstatusNr", p.LohnstatusNr),
				CreateParameter("PlzOrtKey", p.PlzOrtKey),
				CreateParameter("AbteilungKey", p.AbteilungKey),
				CreateParameter("Copyight", "Obbenix Payroll"),
				CreateParameter("NurMitAuszahlung", p.NurMitAuszahlung),
				CreateParameter("Language", p.Language)
			};
			return parameterCollection;
		}

	}
}
