/*
 * Builds one employee's report for mailing. GetReport stores the employee in a field, loads the
 * report definition by key, and takes the culture from the employee's language key. It then
 * dispatches on the report's data source to one of three builders. The two Lohnblatt variants go
 * through handler classes, with input limited to this employee. The Lohnausweis path builds its
 * parameters in CreateInputParams, which reads the stored employee, so GetReport must set that
 * field first. Unsupported data sources throw; a failed or empty Lohnausweis yields null.
 */
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.ReportGenerator.Impl;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Optionen;
using SM2.Reports;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using System;

namespace SM2.Controllers
{
    internal class MailReportProvider
    {
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        /// <summary>
        /// Employee of the current GetReport call. It is set at the start of the call and read
        /// later by CreateInputParams, so it is shared state between the two methods for the
        /// duration of a call.
        /// </summary>
        private sal_mitarbeiter _ma;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public IBasisReport GetReport(ReportOptions options, sal_mitarbeiter employee)
        {
            _ma = employee;
            var reportData = _reportDao.GetReport(options.ReportKey);
            // The culture comes from the employee's stored language key, not from the options, so
            // the same report key can render in a different culture for each employee.
            var culture = CultureInfoProvider.ByLanguage((Language)_ma.FK_Sprache.Key_Sprache);

            IBasisReport result;

            switch (reportData.ReportDataSource)
            {

                #region Compensation

                case ReportDataType.rdt_ma_lohnblatt:
                    Logger.Debug($"Creating Lohnblatt for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()} [{_ma.PersNr.SecureTrim()}] and Lohnlauf {options.Period.SalaryCycle}");
                    // The run is limited to this employee's key alone. LohnlaufDate comes from the
                    // salary cycle's data and stays null when Lohnlauf.Data returns nothing for
                    // that cycle.
                    var salarySheetReportInput = new OldBaseReportInput
                    {
                        Lohnlauf = options.Period.SalaryCycle.Value,
                        LohnlaufDate = options.Period.SalaryCycle.HasValue ? SM2.BIZ.Lohnlauf.Data(options.Period.SalaryCycle.Value)?.abrechnungsdatum : null,
                        MitarbeiterList = _ma.key_mitarbeiter.AsList(),
                        VorMonatBeachten = options.SalarySheetOptions.VorMonatBeachten,
                        ZahlungsArt = 0,
                        ZahlungsGruppe = 0,
                        NurMitAuszahlung = options.SalarySheetOptions.NurMitAuszahlung
                    };

                    result = new LohnblattReportHandler().CreateReport(reportData, culture, salarySheetReportInput);

                    break;


                case ReportDataType.rdt_ma_lohnblatt_v2:
                    Logger.Debug($"Creating Lohnblatt V2 for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()} [{_ma.PersNr.SecureTrim()}] and Lohnlauf {options.Period.SalaryCycle}");
                    // This matches the first variant but also sets Language from the employee, so
                    // the V2 handler receives the employee's language both through the culture and
                    // inside its input.
                    var salarySheetReportInput2 = new OldBaseReportInput
                    {
                        Lohnlauf = options.Period.SalaryCycle.Value,
                        LohnlaufDate = options.Period.SalaryCycle.HasValue ? SM2.BIZ.Lohnlauf.Data(options.Period.SalaryCycle.Value)?.abrechnungsdatum : null,
                        MitarbeiterList = _ma.key_mitarbeiter.AsList(),
                        VorMonatBeachten = options.SalarySheetOptions.VorMonatBeachten,
                        ZahlungsArt = 0,
                        ZahlungsGruppe = 0,
                        NurMitAuszahlung = options.SalarySheetOptions.NurMitAuszahlung,
                        Language = (Language)employee.FK_Sprache.Key_Sprache
                    };

                    result = new LohnblattReportHandlerV2().CreateReport(reportData, culture, salarySheetReportInput2);

                    break;

                #endregion

                #region Person

                case ReportDataType.rdt_ma_steuerausweis:
                    Logger.Debug($"Creating Lohnausweis for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()}  [ {_ma.PersNr.SecureTrim()}] and year {options.Period.SalaryCycle}");

                    try
                    {
                        // Converts the selection value into the unsigned form that
                        // CreateInputParams stores as Uart.
                        var uart = Convert.ToUInt32(BrirelioAuswahl.lohnauswesistmiteElm);
                        var inputParams = CreateInputParams(uart, options);
                        var inputStream = ElmReportUtils.CreateLohnausweisReport(reportData, culture, false, inputParams, null, null, null);
                        // When no stream is produced, the method returns null instead of a report
                        // object, so callers of GetReport must handle a null result.
                        result = inputStream != null ? new PdfBasisReport(reportData, inputStream) : null;
                    }
                    catch (Exception e)
                    {
                        // Any exception while building the Lohnausweis is logged here and becomes
                        // a null result instead of propagating. This differs from the default
                        // branch, which throws.
                        Logger.Error(e, $"Error creating Lohnausweis for {_ma.Name.SecureTrim()} {_ma.Vorname.SecureTrim()} [{_ma.PersNr.SecureTrim()}] and year {options.Period.Year}: {e.Message}");
                        result = null;
                    }

                    break;

                #endregion
                default:
                    // A data source other than the three handled above is treated as an error, not
                    // as an empty report.
                    throw new Commons.Exceptions.ShouldNotHappenException($"Unsupported report type {reportData.ReportDataSource}");
            }


            return result;
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart, ReportOptions options)
        {
            // The period covers the whole calendar year. For year Y, the range runs from 1 January
            // of Y to the last day of December, found with LastDayOfMonth applied to 1 December.
            // Year must have a value. The language comes from ReportLanguage, not from the
            // employee. The stored employee is converted into a one-item selection.
            return new BrirelioXmlInputParams(new DateTime(options.Period.Year.Value, 1, 1), new DateTime(options.Period.Year.Value, 12, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.rdt_elm_lohnausweis,
                ProPerson = options.SalaryCertificateOptions.ProPerson,
                Language = ReportLanguage.Language,
                MitarbeiterSelection = _modelConverter.Convert(_ma).AsList<IEmployee>(),
                KeineQuellensteuerQuittung = options.SalaryCertificateOptions.KeineQuellensteuerQuittung,
                StellenpensumUnterdrücken = options.SalaryCertificateOptions.StellenpensumUnterdrücken,
                AdressLeft = options.SalaryCertificateOptions.AdressLeft
            };
        }
    }
}
