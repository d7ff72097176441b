/*
 * Builds the control-list report from payroll account data. A data provider is created on first
 * use and passed this handler's progress, count and error callbacks. GetReport then loads the data
 * for the chosen year and selections and filters the first result set in memory. It fills a new
 * KontrollisteLohnausweis with that data, applies the culture, reloads the layout and sets the
 * parameters from GetReportParameters. Progress texts are raised between loading, filtering and
 * filling.
 */
using System.Linq;
using Commons;
using NLog;
using Payroll.DataAccess.Reports;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using Payroll.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Reports.Parameters;
using SM2.BoundReports.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.Reports.InputParams;
using SM2.BIZ.Reports.Lohnkonto;
using ProgressEventArgs = Commons.ProgressEventArgs;


namespace SM2.Reports.Handlers
{
	public class KontrollisteLohnausweisHandler : ReportHandlerBase<NewReportInputParams>
	
	{
		/// <summary>
		/// Cached provider, null until GetReportDataProvider first runs; one instance serves every
		/// report built by this handler.
		/// </summary>
		private ReportDataProvider _reportDataProvider;

		/// <summary>
		/// Fixed per handler and passed unchanged to every GetLohnkontoData call.
		/// </summary>
		private readonly ReportDataType _reportDataType;
		public KontrollisteLohnausweisHandler(ReportDataType reportDataType)
		{
			_reportDataType = reportDataType;
		}

		/// <summary>
		/// The three notify handlers are forwarded only when the provider is created, so they are
		/// handed over once per handler instance.
		/// </summary>
		private ReportDataProvider GetReportDataProvider()
		{
			if (_reportDataProvider == null)
			{
				_reportDataProvider = Bootstrapper.GetInstance<ReportDataProvider>();
				_reportDataProvider.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
			}
			return _reportDataProvider;
		}

		protected override IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, NewReportInputParams reportParams)
        {

			// The provider already receives the employee selection, department, postcode and
			// wage-status keys. The month and wage-type limits are applied only by the filter
			// below.
			var data = GetReportDataProvider().GetLohnkontoData(_reportDataType, ci.Language, reportParams.Jahr, reportParams.MitarbeiterSelection, reportParams.MitRekap, reportParams.AbteilungKey, reportParams.PlzOrtKey, reportParams.LohnstatusNr, false, false);

			NotifyProgressHandler?.Invoke(this, new ProgressEventArgs() { Text = Properties.Resources.LohnkontoReport_Filtering });

			// Only the first data set is filtered, and First throws InvalidOperationException if
			// the provider returns none. The filter narrows it by employees, month range, wage
			// types, year and the recap flag before Filter builds the result.
			var filteredData = new LohnkontoModelFilter(data.First())
				                   .ByEmployees(reportParams.MitarbeiterSelection)
				                   .ByMonth(reportParams.VonMonat, reportParams.BisMonat)
				                   .ByLohnarten(reportParams.LohnartenSelection)
				                   .ByJahr(reportParams.Jahr)
				                   .MitRekap(reportParams.MitRekap)
				                   .Filter();

			NotifyProgressHandler?.Invoke(this, new ProgressEventArgs() { Text = Properties.Resources.LohnkontoReport_Loading });

			//Report abfüllen mit Daten
			var report = NewInstance(model)
				.SetReportData(filteredData.AsList())
				.ChangeLanguage(ci)
				.ReloadLayout()
				.SetInputParams(GetReportParameters(reportParams, model).ToArray());

			// The cast assumes the fluent chain returns the KontrollisteLohnausweis created by
			// NewInstance; any other type would throw InvalidCastException here.
			ReportWithBindingSource<List<Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model.Company>>.AssociateWithExtension((KontrollisteLohnausweis)report);

			return report;
		}

		/// <summary>
		/// Report_Key comes from the report model rather than the input. The month range and
		/// wage-type selection are passed again, so the report receives the same limits used by the
		/// filter.
		/// </summary>
		public override ParameterCollection GetReportParameters(NewReportInputParams p, ReportModel model)
		{
			var parameterCollection = new ParameterCollection
			{
				CreateParameter("MitarbeiterSelection", p.MitarbeiterSelection),
				CreateParameter("Report_Key", model.Id),
				CreateParameter("SeiteVorschubPerson", p.SeitenvorschubProPerson),
				CreateParameter("ShowRekap", p.MitRekap),
				CreateParameter("Jahr", p.Jahr),
				CreateParameter("MonatVon", p.VonMonat),
				CreateParameter("MonatBis", p.BisMonat),
				CreateParameter("LohnartenSelection", p.LohnartenSelection),
				CreateParameter("Language", p.Language)
			};
			return parameterCollection;
		}

		protected override IBasisReport NewInstance(ReportModel model)
		{
			return new KontrollisteLohnausweis(model);
		}
	}
}
