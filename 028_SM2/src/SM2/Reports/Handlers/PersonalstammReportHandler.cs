/*
 * Builds the employee master-data sheet as a bound PersonalstammBlatt. A data provider is created
 * on first use and given this handler's progress, count and error callbacks. It loads the data for
 * the selected employees, and the result goes to the report unfiltered. The report then gets the
 * culture, its reloaded layout and two parameters, and is associated with its binding-source
 * extension.
 */
using System.Linq;
using Commons;
using NLog;
using Payroll.DataAccess.Reports;
using Payroll.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Reports.Parameters;
using SM2.BoundReports.Reports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.Office;
using Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model;
using SM2.BIZ;
using SM2.BIZ.Reports;
using SM2.Reports.InputParams;
using SM2.BIZ.Model;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Reports.Handlers
{
	public class PersonalstammReportHandler : ReportHandlerBase<NewReportInputParams>
	{
		private ReportDataProvider _reportDataProvider;

		private readonly ReportDataType _reportDataType;

		public PersonalstammReportHandler(ReportDataType reportDataType)
		{
			_reportDataType = reportDataType;
		}

		/// <summary>
		/// Lazily creates and caches the provider; the notify handlers are forwarded only at that
		/// first creation.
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
            // Only the data type, language and employee selection reach the provider; no year or
            // month limits apply.
            var data = GetReportDataProvider().GetPersonalStammData(_reportDataType, ci.Language, reportParams.MitarbeiterSelection);

			// Reuses the loading text of the payroll-account report as its progress message.
			NotifyProgressHandler?.Invoke(this, new ProgressEventArgs() { Text = Properties.Resources.LohnkontoReport_Loading });

			//Report abfüllen mit Daten
			var report = NewInstance(model)
				.SetReportData(data)
				.ChangeLanguage(ci)
				.ReloadLayout()
				.SetInputParams(GetReportParameters(reportParams, model).ToArray());

			// The cast holds only while the chain returns the PersonalstammBlatt made by
			// NewInstance; any other type would throw InvalidCastException.
			ReportWithBindingSource<List<Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model.Company>>.AssociateWithExtension((PersonalstammBlatt)report);

			return report;
		}

		/// <summary>
		/// Passes just the employee selection and language, the same values used to load the data.
		/// </summary>
		public override ParameterCollection GetReportParameters(NewReportInputParams p, ReportModel model)
		{
			var parameterCollection = new ParameterCollection
			{
				CreateParameter("MitarbeiterSelection", p.MitarbeiterSelection),
				CreateParameter("Language", p.Language)
			};
			return parameterCollection;
		}

		protected override IBasisReport NewInstance(ReportModel model)
		{
			return new PersonalstammBlatt(model);
		}
	}
}
