/*
 * Contract for loading report data: yearly payroll accounts as Company lists, with or without
 * recapitulation, and the short-time work compensation list for one payroll run. Each query is
 * narrowed by an employee selection and optional filters.
 */
using Commons.Reports.KurzarbeitEntschädigung.Model;
using Commons.Reports.Lohnkonto.Model;
using System.Collections.Generic;

namespace Commons.API.Service.Reports.Lohnkonto
{
    public interface IReportDataProvider
    {
        List<Company> GetLohnkontoData(Language language, int year, List<int> mitarbeiterSelection, bool mitRekap, int? abteilung, int? arbeitsort, int? lohnstatus, bool showZero);

        List<Company> GetLohnkontoDataRekap(Language language, int year, List<int> mitarbeiterSelection, int? abteilung, int? arbeitsort, int? lohnstatus, bool showZero);

        List<KurzarbeitEntry> GetKurzarbeitEntschädigungsList(Language language, List<int> mitarbeiterSelection, int lohnlauf, int? abteilung, int? arbeitsort, int? lohnstatus);
    }
}
