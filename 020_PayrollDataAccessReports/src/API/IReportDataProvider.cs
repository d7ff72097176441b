/*
 * Declares the read contract through which report code fetches Lohnkonto data, in plain and Rekap
 * form, and Kurzarbeit entries. Every method takes a report data type, a language, an employee key
 * selection and optional nullable abteilung, arbeitsort and lohnstatus filters.
 */
using System.Collections.Generic;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model;

namespace Payroll.DataAccess.Reports.API
{
    public interface IReportDataProvider
    {
        List<Company> GetLohnkontoData(
            ReportDataType reportDataType,
            Language language,
            int year,
            List<int> mitarbeiterSelection,
            bool mitRekap,
            int? abteilung,
            int? arbeitsort,
            int? lohnstatus,
            bool showZero,
            bool showHilfslohnarten);

        /// <summary>
        /// Takes the same filters as GetLohnkontoData, apart from the mitRekap flag.
        /// </summary>
        List<Company> GetLohnkontoDataRekap(ReportDataType reportDataType, Language language, int year,
            List<int> mitarbeiterSelection, int? abteilung, int? arbeitsort, int? lohnstatus, bool showZero,
            bool showHilfslohnarten);

        /// <summary>
        /// Selects by a single lohnlauf rather than by a year.
        /// </summary>
        List<KurzarbeitEntry> GetKurzarbeitEntschädigungsList(
            ReportDataType reportDataType,
            Language language,
            List<int> mitarbeiterSelection,
            int lohnlauf,
            int? abteilung,
            int? arbeitsort,
            int? lohnstatus);
    }
}
