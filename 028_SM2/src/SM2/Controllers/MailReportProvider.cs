/*
 * Builds one report for a single employee, chosen by the report's data source: one of two
 * salary-sheet kinds for one salary run, or the annual salary certificate through the Brirelio XML
 * input. GetReport stores the employee in a field, loads the report definition and takes the
 * culture from the employee's language. It then hands a filled input object to the matching
 * handler. CreateInputParams reads that field, so it works only when called from GetReport after
 * the field is set.
 */
using System;
using Commons;
using Commons.Exceptions;
using NLog;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Reports;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ.Dao;

namespace SM2.Controllers
{
    internal class MailReportProvider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        /// <summary>
        /// Set by each GetReport call and read by CreateInputParams.
        /// </summary>
        private BIZ.sal_mitarbeiter _ma;

        /// <summary>
        /// The mail wizard's form: the report of one of the three kinds above named <paramref name="reportName"/> (in the
        /// current language) for the salary run <paramref name="lohnlauf"/> (salary sheets) or the year (certificate).
        /// </summary>
        public IBasisReport GetReport(string reportName, BIZ.sal_mitarbeiter employee, int lohnlauf, int year)
        {
            var kinds = new System.Collections.Generic.List<ReportDataType> { ReportDataType.LohnblattPerson, ReportDataType.LohnblattPersonV2, ReportDataType.Brirelio_NLA };
            var report = System.Linq.Enumerable.FirstOrDefault(_reportDao.GetReports(kinds), r => r.GetReportname() == reportName);
            if (report == null)
                return null;
            Commons.API.Model.IReportPeriod period = report.ReportDataSource == ReportDataType.Brirelio_NLA
                ? new Commons.Model.SalaryCertificateReportPeriod(year)
                : new Commons.Model.SalarySheetReportPeriod(lohnlauf);
            return GetReport(new ReportOptions { ReportKey = report.KeyReport, Period = period }, employee);
        }

        public IBasisReport GetReport(ReportOptions options, BIZ.sal_mitarbeiter employee)
        {
            _ma = employee;
            var report = _reportDao.GetReport(options.ReportKey);
            // The employee's language sets the report culture, so the slip is built in the
            // recipient's language.
            var culture = CultureInfoProvider.ByLanguage((Language)_ma.FK_Sprache.Key_Sprache);
            switch (report.ReportDataSource)
            {
                case ReportDataType.LohnblattPerson:
                    Logger.Debug(string.Format("Creating Lohnblatt for {0} {1} [{2}] and Lohnlauf {3}", _ma.Name.SecureTrim(), _ma.Vorname.SecureTrim(), _ma.PersNr.SecureTrim(), options.Period.SalaryCycle));
                    // The input is limited to this one employee; payment type and payment group
                    // are 0 in both salary-sheet variants.
                    var input = new OldBaseReportInput
                    {
                        Lohnlauf = options.Period.SalaryCycle.Value,
                        LohnlaufDate = options.Period.SalaryCycle != null ? Lohnlauf.Data(options.Period.SalaryCycle.Value)?.abrechnungsdatum : (DateTime?)null,
                        MitarbeiterList = _ma.key_mitarbeiter.AsList(),
                        VorMonatBeachten = options.SalarySheetOptions.VorMonatBeachten,
                        ZahlungsArt = 0,
                        ZahlungsGruppe = 0,
                        NurMitAuszahlung = options.SalarySheetOptions.NurMitAuszahlung
                    };

                    return (new LohnblattReportHandler()).CreateReport(report, culture, input);
                case ReportDataType.LohnblattPersonV2:
                    Logger.Debug(string.Format("Creating Lohnblatt V2 for {0} {1} [{2}] and Lohnlauf {3}", _ma.Name.SecureTrim(), _ma.Vorname.SecureTrim(), _ma.PersNr.SecureTrim(), options.Period.SalaryCycle));
                    // Same input as above plus the employee's language, which only the V2 handler
                    // receives.
                    var inputV2 = new OldBaseReportInput
                    {
                        Lohnlauf = options.Period.SalaryCycle.Value,
                        LohnlaufDate = options.Period.SalaryCycle != null ? Lohnlauf.Data(options.Period.SalaryCycle.Value)?.abrechnungsdatum : (DateTime?)null,
                        MitarbeiterList = _ma.key_mitarbeiter.AsList(),
                        VorMonatBeachten = options.SalarySheetOptions.VorMonatBeachten,
                        ZahlungsArt = 0,
                        ZahlungsGruppe = 0,
                        NurMitAuszahlung = options.SalarySheetOptions.NurMitAuszahlung,
                        Language = (Language)employee.FK_Sprache.Key_Sprache
                    };

                    return (new LohnblattReportHandlerV2()).CreateReport(report, culture, inputV2);
                case ReportDataType.Brirelio_NLA:
                    Logger.Debug(
                        $"Creating Lohnausweis for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()}  [ {_ma.PersNr.SecureTrim()}] and year {options.Period.SalaryCycle}");
                    try
                    {
                        // The value passed on as Uart comes from BrirelioAuswahl.Unterjahr.
                        var uart = Convert.ToUInt32(BrirelioAuswahl.Unterjahr);
                        var inputParams = CreateInputParams(uart, options);
                        var data = ElmReportUtils.CreateLohnausweisReport(report, culture, false, inputParams, null, null, null);
                        // A null result from the builder is returned as null rather than wrapped.
                        return data != null ? new PdfBasisReport(report, data) : null;
                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged with the employee and year and returned as null;
                        // errors from the two salary-sheet handlers are not caught and reach the
                        // caller.
                        Logger.Error(ex,
                                 $"Error creating Lohnausweis for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()} [{_ma.PersNr.SecureTrim()}] and year {options.Period.Year}: {ex.Message}");
                        return null;
                    }
                default:
                    // Only the three data sources above are handled; any other throws.
                    throw new ShouldNotHappenException($"Unsupported report type {report.ReportDataSource}");
            }
        }

        /// <summary>
        /// Covers options.Period.Year, which must have a value, from 1 January to the date
        /// LastDayOfMonth returns for 1 December. XML validation follows the
        /// ValidateBrirelioReports config entry, converted with Convert.ToBoolean. The language
        /// comes from the global report options, not from the employee.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams(uint uart, ReportOptions options)
        {
            var validate = Convert.ToBoolean(_configDao.GetValue(BIZ.ConfigKeys.ValidateBrirelioReports));
            return new BrirelioXmlInputParams(new DateTime(options.Period.Year!.Value, 1, 1), new DateTime(options.Period.Year!.Value, 12, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.Brirelio_NLA,
                ProPerson = options.SalaryCertificateOptions.ProPerson,
                Language = BIZ.Optionen.ReportLanguage.Language,
                MitarbeiterSelection = _modelConverter.Convert(_ma).AsList(),
                KeineQuellensteuerQuittung = options.SalaryCertificateOptions.KeineQuellensteuerQuittung,
                StellenpensumUnterdrücken = options.SalaryCertificateOptions.StellenpensumUnterdrücken,
                AdressLeft = options.SalaryCertificateOptions.AdressLeft,
                Validate = validate
            };
        }
    }
}
