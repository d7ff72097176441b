/*
 * Supplies List & Label with report data. Each GetDataProviderAsync overload runs its work on a
 * thread-pool task and fetches rows for one kind of input: generic report parameters,
 * payroll-account or personnel-master input, or short-time work input. Result then wraps the rows
 * as a single ObjectDataProvider table named by TableName, together with the variables dictionary.
 * For parameter-driven reports, ReportRows picks a converter per ReportDataType and otherwise
 * passes the rows on unchanged; the salary sheet is built separately so that payments can be
 * attached. ListAndLabelsDataSourceConfigurer sets the same table name as the data member, so data
 * and project match only while both use TableName.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using combit.Reporting;
using combit.Reporting.DataProviders;
using Commons;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu;
using Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste;
using Payroll.DataAccess.Reports.DataProviders.Differenzen;
using Payroll.DataAccess.Reports.DataProviders.FibuDetail;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailmitKST_S3S4;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST;
using Payroll.DataAccess.Reports.DataProviders.FibuKst;
using Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst;
using Payroll.DataAccess.Reports.DataProviders.FibuSaldo;
using Payroll.DataAccess.Reports.DataProviders.LohnblattPerson;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal;
using Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap;
using Payroll.DataAccess.Reports.DataProviders.QstABestätigung;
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
        /// <summary>
        /// Supplies rows and filter for reports that take dialog parameters.
        /// </summary>
        private readonly ReportDaten _reportDaten;
        /// <summary>
        /// Supplies the payroll-account, personnel-master and short-time data and their formatted
        /// parameters.
        /// </summary>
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
            // The work runs on the thread pool, so an exception surfaces only when the task is
            // awaited.
            return Task.Run(() =>
            {
                // The rows may be null; they are replaced by an empty list below, so the report
                // receives an empty table.
                var (rows, filter) = _reportDaten.GetRowsAndFilter(parameters, model.ReportDataSource);
                // Uses the current culture's language when the parameters are null or their
                // Language value is not a Language.
                var language = parameters?["Language"]?.Value is Language l ? l : CultureInfoProvider.GetCurrent().Language;
                if (model.ReportDataSource == ReportDataType.LohnblattPersonV2)
                {
                    // a salary sheet shows where its net salary is paid: the run's prepared payments
                    var payments = _reportDaten.GetReportData(parameters, ReportDataType.Auszahlungsliste)?.Cast<AuszahlungslisteModel>().ToList();
                    // The payments are set before Get; this path does not use the language.
                    return Result(model, new LohnblattModelConverter().UsePayments(payments).Get((rows ?? new ArrayList()).Cast<LohnblattPersonModel>().ToList()), filter);
                }

                // A null filter becomes an empty variables dictionary in Result.
                return Result(model, ReportRows(model.ReportDataSource, rows ?? new ArrayList(), language), filter);
            });
        }

        /// <summary>The payroll account (also its recapitulation and the control list of the salary certificates) and the personnel master sheets.</summary>
        public Task<(DataProviderCollection, Dictionary<string, object>)> GetDataProviderAsync(ReportModel model, NewReportInputParams p, ISupportedIndexedCulture ci)
        {
            return Task.Run(() =>
            {
                // The culture's language takes precedence over the one in the input.
                var language = ci?.Language ?? p.Language;
                // Personnel master sheets are handed over without the filter below.
                if (model.ReportDataSource == ReportDataType.PersonalStammV2 || model.ReportDataSource == ReportDataType.PersonalStamm)
                {
                    var sheets = _reportDataProvider.GetPersonalStammData(model.ReportDataSource, language, p.MitarbeiterSelection);
                    return Result(model, sheets, _reportDataProvider.FormattedParameters);
                }

                // The recapitulation kinds always keep the recapitulation, whatever p.MitRekap
                // says.
                var rekap = model.ReportDataSource == ReportDataType.LohnkontoPersonRekapV2 || model.ReportDataSource == ReportDataType.LohnkontoPersonRekap;
                var companies = rekap
                    ? _reportDataProvider.GetLohnkontoDataRekap(model.ReportDataSource, language, p.Jahr, p.MitarbeiterSelection, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr, false, p.HilfslohnartAnzeigen)
                    : _reportDataProvider.GetLohnkontoData(model.ReportDataSource, language, p.Jahr, p.MitarbeiterSelection, p.MitRekap, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr, false, p.HilfslohnartAnzeigen);
                // Only the first company returned is used. The filter narrows it again to the
                // dialog's employees, months, salary types and year.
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
                // The culture's language takes precedence over the one in the input.
                var entries = _reportDataProvider.GetKurzarbeitEntschädigungsList(model.ReportDataSource, ci?.Language ?? p.Language, p.MitarbeiterSelection,
                    p.LohnlaufKey, p.AbteilungKey, p.PlzOrtKey, p.LohnstatusNr);
                return Result(model, entries, _reportDataProvider.FormattedParameters);
            });
        }

        /// <summary>
        /// The rows a List &amp; Label report lists: for the kinds with a model of their own the data provider's rows
        /// converted by 020's converter (per employee, per account, per canton, ...); otherwise the rows themselves.
        /// </summary>
        public static IEnumerable ReportRows(ReportDataType kind, IEnumerable rows, Language language)
        {
            // Each row must be of the kind's model type; a row of another type makes the cast
            // throw InvalidCastException.
            List<T> Rows<T>() => rows.Cast<T>().ToList();
            switch (kind)
            {
                case ReportDataType.AusbezahlteKiZuV2:
                    return new AusbezahlteKiZuConverter().Get(Rows<AusbezahlteKiZuModel>());
                case ReportDataType.DifferenzenListeV2:
                    return new DifferenzenModelConverter().Get(Rows<DifferenzenModel>());
                case ReportDataType.LohnblattPersonV2:
                    return new LohnblattModelConverter().Get(Rows<LohnblattPersonModel>());
                case ReportDataType.LohnlaufJournalV2:
                    return new LohnlaufJournalModelConverter().Get(Rows<LohnlaufJournalModel>());
                case ReportDataType.QSTAbrechnungRekapV2:
                    // Only the two QST kinds receive the language.
                    return new QstAbrechnungModelConverter(language).Get(Rows<QSTAbrechnungRekapModel>());
                case ReportDataType.QSTBestätigung:
                    return new QstBestätigungModelConverter().Get(Rows<QstBestätigungModel>(), language);
                case ReportDataType.FIBUJournalNachLoaV2:
                    return new FibuDetailNachLoaConverter().Get(Rows<FibuDetailModel>());
                case ReportDataType.FIBUBebuDetailV2:
                    return new FibuDetailConverter().Get(Rows<FibuDetailModel>());
                case ReportDataType.FIBUDetailohneKSTV2:
                    return new FibuDetailOhneKstConverter().Get(Rows<FibuDetailohneKSTModel>());
                case ReportDataType.FIBUDetailmitKST_V2:
                    return new FibuDetailMitKstModelConverter().Get(Rows<FibuDetailmitKST_S3S4_Model>());
                case ReportDataType.FIBUDetailmitKST_KSTR_V2:
                    return new FibuDetailMitKstKstrModelConverter().Get(Rows<FibuDetailmitKST_S3S4_Model>());
                case ReportDataType.FIBUSaldoV2:
                    return new FibuSaldoModelConverter().Get(Rows<FibuSaldoModel>());
                case ReportDataType.FIBULoaFibuKstV2:
                // Both kinds share the same model and converter.
                case ReportDataType.LohnartenRekapV2:
                    return new FibuLoaFibuKstModelConverter().Get(Rows<FibuLoaFibuKstModel>());
                case ReportDataType.FIBUKostenProPersV2:
                    return new FibuKostenProPersonConverter().Get(Rows<FibuKstModel>());
                case ReportDataType.FIBUKostenProKstLoaV2:
                    return new FibuKostenProKstLoaConverter().Get(Rows<FibuKstModel>());
                case ReportDataType.FIBUKostenProKstKstV2:
                    return new FibuKostenProKstKstConverter().Get(Rows<FibuKstModel>());
                default:
                    // Other kinds list the data provider's rows unchanged.
                    return rows;
            }
        }

        private static (DataProviderCollection, Dictionary<string, object>) Result(ReportModel model, IEnumerable rows, Dictionary<string, object> variables)
        {
            // A null variables dictionary is replaced by an empty one, so List & Label always
            // receives a dictionary.
            return (new DataProviderCollection { new ObjectDataProvider(rows, TableName(model)) }, variables ?? new Dictionary<string, object>());
        }
    }

    /// <summary>Tells List &amp; Label which table of the data source the report lists.</summary>
    public class ListAndLabelsDataSourceConfigurer
    {
        public void ConfigureDataSource(ListLabel ll, ReportModel model)
        {
            // Must match the table name used in Result, or the report would not find its rows.
            ll.DataMember = ListAndLabelsReportsDataProvider.TableName(model);
            // Makes List & Label open the project as a list.
            ll.AutoProjectType = LlProject.List;
        }
    }
}
