using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using combit.Reporting;
using combit.Reporting.DataProviders;
using Commons;
using DevExpress.XtraReports.Parameters;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Lohnkonto;
using SM2.BIZ.Reports.Parameters;

namespace SM2.BIZ.Reports
{
    /// <summary>
    /// The data of a List &amp; Label report: one table named after the report's data kind (the rows of 020's data
    /// provider or model builder for the dialog's inputs) and the variables with the formatted filter.
    /// </summary>
    public class ListAndLabelsReportsDataProvider
    {
        private readonly ReportDaten _reportDaten;
        private readonly ReportDataProvider _reportDataProvider;

        public ListAndLabelsReportsDataProvider(ReportDaten reportDaten, ReportDataProvider reportDataProvider)
        {
            _reportDaten = reportDaten;
            _reportDataProvider = reportDataProvider;
        }

        /// <summary>The name of the report's table (the root table the report lists).</summary>
        public static string TableName(ReportModel model) => model.ReportDataSource.ToString();

        /// <summary>A report whose dialog hands its inputs over as report parameters.</summary>
        public Task<(DataProviderCollection, Dictionary<string, object>)> GetDataProviderAsync(ReportModel model, ParameterCollection parameters)
        {
            return Task.Run(() =>
            {
                var (rows, filter) = _reportDaten.GetRowsAndFilter(parameters, model.ReportDataSource);
                return Result(model, rows ?? new ArrayList(), filter);
            });
        }

        /// <summary>The payroll account (also its recapitulation and the control list of the salary certificates) and the personnel master sheets.</summary>
        public Task<(DataProviderCollection, Dictionary<string, object>)> GetDataProviderAsync(ReportModel model, NewReportInputParams p, ISupportedIndexedCulture ci)
        {
            return Task.Run(() =>
            {
                var language = ci?.Language ?? p.Language;
                if (model.ReportDataSource == ReportDataType.PersonalStammV2 || model.ReportDataSource == ReportDataType.PersonalStamm)
                {
                    var sheets = _reportDataProvider.GetPersonalStammData(model.ReportDataSource, language, p.MitarbeiterSelection);
                    return Result(model, sheets, _reportDataProvider.FormattedParameters);
                }

                var rekap = model.ReportDataSource == ReportDataType.LohnkontoPersonRekapV2 || model.ReportDataSource == ReportDataType.LohnkontoPersonRekap;
                var companies = rekap
                    ? _reportDataProvider.GetLohnkontoDataRekap(model.ReportDataSource, language, p.Jahr, p.MitarbeiterSelection, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr, false, p.HilfslohnartAnzeigen)
                    : _reportDataProvider.GetLohnkontoData(model.ReportDataSource, language, p.Jahr, p.MitarbeiterSelection, p.MitRekap, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr, false, p.HilfslohnartAnzeigen);
                var company = new LohnkontoModelFilter(companies[0]).ByEmployees(p.MitarbeiterSelection).ByMonth(p.VonMonat, p.BisMonat)
                    .ByLohnarten(p.LohnartenSelection).ByJahr(p.Jahr).MitRekap(rekap || p.MitRekap).Filter();
                return Result(model, company.AsList(), _reportDataProvider.FormattedParameters);
            });
        }

        /// <summary>The short-time work compensation of a salary run.</summary>
        public Task<(DataProviderCollection, Dictionary<string, object>)> GetDataProviderAsync(ReportModel model, KurzarbeitReportParams p, ISupportedIndexedCulture ci)
        {
            return Task.Run(() =>
            {
                var entries = _reportDataProvider.GetKurzarbeitEntschädigungsList(model.ReportDataSource, ci?.Language ?? p.Language, p.MitarbeiterSelection,
                    p.LohnlaufKey, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr);
                return Result(model, entries, _reportDataProvider.FormattedParameters);
            });
        }

        private static (DataProviderCollection, Dictionary<string, object>) Result(ReportModel model, IEnumerable rows, Dictionary<string, object> variables)
        {
            return (new DataProviderCollection { new ObjectDataProvider(rows, TableName(model)) }, variables ?? new Dictionary<string, object>());
        }
    }

    /// <summary>Tells List &amp; Label which table of the data source the report lists.</summary>
    public class ListAndLabelsDataSourceConfigurer
    {
        public void ConfigureDataSource(ListLabel ll, ReportModel model)
        {
            ll.DataMember = ListAndLabelsReportsDataProvider.TableName(model);
            ll.AutoProjectType = LlProject.List;
        }
    }
}
