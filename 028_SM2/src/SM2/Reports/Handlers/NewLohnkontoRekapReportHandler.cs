/*
 * Builds the recapitulation variant of the payroll account report. It loads recap data from a
 * lazily created data provider, narrows the first returned company through a chain of filters,
 * sorts wage type codes numerically and binds the result to a LohnkontoPersonRekap report with
 * hidden input parameters. Progress texts are raised before filtering and before loading, through
 * the handlers inherited from the base class, which are also forwarded to the data provider.
 * NewInstance picks the report class from the model's data source, but GetReport always constructs
 * LohnkontoPersonRekap directly.
 */
using Commons;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BoundReports.Reports;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.Reports.Lohnkonto;
using SM2.Properties;
using System.Linq;
using SM2.Reports.InputParams;

namespace SM2.Reports.Handlers
{
    public class NewLohnkontoRekapReportHandler : ReportHandlerBase<NewReportInputParams>
    {
        /// <summary>
        /// Created on first use by GetReportDataProvider and reused for every later report from
        /// this handler instance.
        /// </summary>
        private ReportDataProvider _reportDataProvider;
        /// <summary>
        /// Data type passed to the provider's recap query; fixed at construction.
        /// </summary>
        private readonly ReportDataType _reportDataType;

        public NewLohnkontoRekapReportHandler(ReportDataType reportDataType)
        {
            _reportDataType = reportDataType;
        }

        private ReportDataProvider GetReportDataProvider()
        {
            // The notification handlers are passed to the provider only here, when it is first
            // created, so the values they hold at that moment are what gets forwarded.
            if (_reportDataProvider == null)
            {
                _reportDataProvider = Bootstrapper.GetInstance<ReportDataProvider>();
                _reportDataProvider.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
            }

            return _reportDataProvider;
        }

        protected override IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, NewReportInputParams reportParams)
        {
            var compList = GetReportDataProvider().GetLohnkontoDataRekap(_reportDataType, ci.Language, reportParams.Jahr,
                reportParams.MitarbeiterSelection, reportParams.AbteilungKey, reportParams.PlzOrtKey, reportParams.LohnstatusNr,
                false, reportParams.HilfslohnartAnzeigen);

            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Properties.Resources.LohnkontoReport_Filtering });

            // Only the first company is used; First throws InvalidOperationException if the
            // provider returns none. Recap output is forced on with MitRekap(true) regardless of
            // the caller's MitRekap flag, which still reaches the report as the ShowRekap
            // parameter.
            var filteredCompany = new LohnkontoModelFilter(compList.First())
                .ByEmployees(reportParams.MitarbeiterSelection)
                .ByMonth(reportParams.VonMonat, reportParams.BisMonat)
                .ByLohnarten(reportParams.LohnartenSelection)
                .ByJahr(reportParams.Jahr)
                .MitRekap(true)
                .Filter();

            SortLohnarten(filteredCompany);

            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Properties.Resources.LohnkontoReport_Loading });
            var report = new LohnkontoPersonRekap(model).SetReportData(filteredCompany.AsList()).ChangeLanguage(ci).ReloadLayout()
                .SetInputParams(GetReportParameters(reportParams, model).ToArray());
            LohnkontoPersonRekap.AssociateWithExtension((LohnkontoPersonRekap)report);
            return report;
        }

        /// <summary>
        /// Orders recap lines and each employee's salary codes by the numeric value of Code, so
        /// codes "10", "2", "100" come out as 2, 10, 100 instead of string order. double.Parse uses
        /// the current culture and throws on a code that is not a number. Null or empty lists are
        /// left untouched.
        /// </summary>
        private void SortLohnarten(Company company)
        {
            if (company.Recapitulation.IsNotNullOrEmpty())
            {
                company.Recapitulation = company.Recapitulation
                    .OrderBy(x => double.Parse(x.Code)).ToList();
            }

            if (company.Employees.IsNotNullOrEmpty())
            {
                foreach (var employee in company.Employees.Where(empl => empl.SalaryCodes.IsNotNullOrEmpty()))
                {
                    employee.SalaryCodes = employee.SalaryCodes
                        .OrderBy(x => double.Parse(x.Code)).ToList();
                }
            }
        }

        public override ParameterCollection GetReportParameters(NewReportInputParams p, ReportModel model)
        {
            var l = new ParameterCollection();
            l.Add(CreateParameter("MitarbeiterSelection", p.MitarbeiterSelection));
            l.Add(CreateParameter("Report_Key", model.Id));
            l.Add(CreateParameter("SeiteVorschubPerson", p.SeitenvorschubProPerson));
            l.Add(CreateParameter("ShowRekap", p.MitRekap));
            l.Add(CreateParameter("Jahr", p.Jahr));
            l.Add(CreateParameter("MonatVon", p.VonMonat));
            l.Add(CreateParameter("MonatBis", p.BisMonat));
            l.Add(CreateParameter("LohnartenSelection", p.LohnartenSelection));
            l.Add(CreateParameter("Language", p.Language));
            return l;
        }

        protected override IBasisReport NewInstance(ReportModel model)
        {
            switch (model.ReportDataSource)
            {
                case ReportDataType.LohnkontoPersonRekap:
                    return new LohnkontoPersonRekap(model);
                case ReportDataType.LohnartenRekap:
                    return new LohnartenRekap(model);
                default:
                    return new UnboundReportPersLayer(model);
            }
        }

    }
}
