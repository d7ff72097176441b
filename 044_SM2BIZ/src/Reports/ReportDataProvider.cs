using System;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Service;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Reports.API;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using Payroll.DataAccess.Reports.DataProviders.Personalstamm;

namespace SM2.BIZ.Reports
{
    /// <summary>
    /// The data of the payroll account (Lohnkonto, with its recapitulation), the short-time work compensation and the
    /// personnel master sheets, built by 020's model builders on the client database. The progress of a build goes to
    /// the handlers forwarded with ForwardEventHandlers.
    /// </summary>
    public class ReportDataProvider : ProgressHandler, IReportDataProvider
    {
        private readonly IConnectionProvider _connectionProvider;

        public ReportDataProvider(IConnectionProvider connectionProvider)
        {
            _connectionProvider = connectionProvider;
        }

        /// <summary>Filter texts of the last build (department, workplace, salary type, ...), for the report's header.</summary>
        public Dictionary<string, object> FormattedParameters { get; private set; } = new Dictionary<string, object>();

        public List<Company> GetLohnkontoData(ReportDataType reportDataType, Language language, int year, List<int> mitarbeiterSelection, bool mitRekap,
            int? abteilung, int? arbeitsort, int? lohnstatus, bool showZero, bool showHilfslohnarten)
        {
            var builder = Create<LohnkontoDapperModelBuilder>();
            builder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
            builder.Language(language).Year(year).MitarbeiterSelection(mitarbeiterSelection ?? new List<int>()).MitRekap(mitRekap)
                .Abteilung(abteilung).Arbeitsort(arbeitsort).Lohnstatus(lohnstatus).ShowZero(showZero).ShowHilfslohnarten(showHilfslohnarten);
            builder.Init();
            var company = builder.Build().Data;
            FormattedParameters = builder.FormattedParameters;
            return company.AsList();
        }

        /// <summary>The payroll account with its recapitulation (the salary types summed over the employees).</summary>
        public List<Company> GetLohnkontoDataRekap(ReportDataType reportDataType, Language language, int year, List<int> mitarbeiterSelection,
            int? abteilung, int? arbeitsort, int? lohnstatus, bool showZero, bool showHilfslohnarten)
        {
            return GetLohnkontoData(reportDataType, language, year, mitarbeiterSelection, true, abteilung, arbeitsort, lohnstatus, showZero, showHilfslohnarten);
        }

        public List<KurzarbeitEntry> GetKurzarbeitEntschädigungsList(ReportDataType reportDataType, Language language, List<int> mitarbeiterSelection,
            int lohnlauf, int? abteilung, int? arbeitsort, int? lohnstatus)
        {
            var builder = Create<KAEntschädigungsDapperModelBuilder>();
            builder.Init(language, lohnlauf).MitarbeiterSelection(mitarbeiterSelection ?? new List<int>()).Abteilung(abteilung).Arbeitsort(arbeitsort).Lohnstatus(lohnstatus);
            var entries = builder.Build();
            FormattedParameters = builder.FormattedParameters;
            return entries;
        }

        /// <summary>The personnel master sheets of the selected employees, as of the current salary run.</summary>
        public List<Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model.Company> GetPersonalStammData(ReportDataType reportDataType, Language language,
            List<int> mitarbeiterSelection)
        {
            // the client's current (active) salary run and company, read through the same connection as the sheets
            int firma, runKey = 0;
            var billingDate = DateTime.Today;
            using (var connection = _connectionProvider.GetDbConnection(Database.Payroll))
            {
                firma = new FirmaDaoV2().GetStandardFirmaData(connection).key_firma;
                var run = connection.QueryFirstOrDefault<(int Key, DateTime Date)>(
                    "SELECT TOP 1 key_Lohnlauf, abrechnungsdatum FROM sal_firmaLohnlaeufe WHERE aktiv = 1 ORDER BY abrechnungsdatum DESC");
                if (run.Key > 0)
                {
                    runKey = run.Key;
                    billingDate = run.Date;
                }
            }

            var builder = Create<PersonalstammDapperModelBuilder>();
            builder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
            builder.Init(language).Year(billingDate.Year).BillingDate(billingDate).MitarbeiterSelection(mitarbeiterSelection ?? new List<int>())
                .LohnlaufCurrentKey(runKey).Firma(firma);
            var model = builder.Build();
            FormattedParameters = builder.FormattedParameters;
            return model.Data.AsList();
        }

        private T Create<T>() => (T)ReportDaten.Create(typeof(T), _connectionProvider);
    }
}
