/*
 * Turns flat withholding-tax confirmation rows into one aggregated report model per employee. Get
 * groups the rows by EmplId, sorts each group newest CalculationDate first and passes it to
 * ConvertModel. ConvertModel copies descriptive fields from the newest row and derives salary,
 * rate, employment periods and a localized title from the whole group. Get stores the report
 * language in a field that ConvertModel reads, so ConvertModel relies on Get having set it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.QstABestätigung.Model;

namespace Payroll.DataAccess.Reports.DataProviders.QstABestätigung
{
    public class QstBestätigungModelConverter
    {
        private Language _reportLanguage;

        public List<QstBestätigungAggregatedModel> Get(List<QstBestätigungModel> source, Language reportLanguage)
        {
            _reportLanguage = reportLanguage;

            // A null or empty source returns an empty list instead of throwing.
            if (source.IsNullOrEmpty())
            {
                return new List<QstBestätigungAggregatedModel>();
            }

            // The descending sort makes First() in ConvertModel and GetPeriods return the
            // employee's latest calculation row.
            return source
                .GroupBy(x => x.EmplId)
                .ToDictionary(x => x.Key, y => y.ToList().OrderByDescending(t => t.CalculationDate).ToList())
                .Select(item => ConvertModel(item.Value)).ToList();
        }

        private QstBestätigungAggregatedModel ConvertModel(List<QstBestätigungModel> data)
        {
            var periods = GetPeriods(data);
            var first = data.First();

            // Any row with position 100730 selects percentage output; otherwise the 100740 amount
            // is shown as a plain figure.
            var isPercent = data.Any(x => x.KeySalaryPosition == 100730);

            // Example: two employments give "01.01.2023 - 30.06.2023, 01.08.2023 - 31.12.2023".
            var period = string.Join(", ", periods.Select(x => $"{x.Start:dd.MM.yyyy} - {x.End:dd.MM.yyyy}"));

            // Adds both positions across all rows, for example 5000 + 1200 = 6200.
            var referenceSalary = GetAmount(data, new List<int> { 100300, 100400 });
            var chfOrPercentage = isPercent ? AsPercentage(data) : AsChf(data);

            // The template is looked up in the report language's culture and filled with the
            // newest row's canton as {0} and year as {1}.
            var reportTitleTemplate = Commons.Properties.Resources.ResourceManager.GetString(
                "QstBestätigungModelConverter_ConvertModel_QST_Bestätigung_für_Kanton__0__und_Jahr__1_",
                CultureInfoProvider.CultureInfoByLanguage(_reportLanguage));
            var reportTitle = string.Format(reportTitleTemplate, first.TasCanton, first.CalculationDate.Year);

            var model = new QstBestätigungAggregatedModel
            {
                SslBranch = first.SslBranch,
                EmplId = first.EmplId,
                TasCanton = first.TasCanton,
                EmplLastname = first.EmplLastname,
                EmplFirstname = first.EmplFirstname,
                EmplSocialNr = first.EmplSocialNr,
                EmplBirthDate = first.EmplBirthDate,
                EmplAddrStreet = first.EmplAddrStreet,
                EmplAddrStreetAdditional = first.EmplAddrStreetAdditional,
                EmplAddrPostalCode = first.EmplAddrPostalCode,
                EmplAddrLocation = first.EmplAddrLocation,
                EmplAddrCountry = first.EmplAddrCountry,
                EmplAddrCanton = first.EmplAddrCanton,
                CalculationDate = first.CalculationDate,
                TasCode = first.TasCode,
                ChildAllowancePoliceNr = first.ChildAllowancePoliceNr,
                EmploymentPlz = first.EmploymentPlz,
                EmploymentCanton = first.EmploymentCanton,
                EmploymentStreet = first.EmploymentStreet,
                EmploymentLocation = first.EmploymentLocation,
                EmplTitle = first.EmplTitle,
                EmplSalutation = first.EmplSalutation,

                TasChfOrPerc = chfOrPercentage,
                TasReferenceSalary = referenceSalary,

                Period = period,
                ReportTitle = reportTitle
            };

            return model;
        }

        private List<Range<DateTime>> GetPeriods(List<QstBestätigungModel> data)
        {
            // Keeps one row per EmploymentKey; because the data is newest-first, that is each
            // employment's latest row, and its entry and leave dates define the period.
            var test = data
                .GroupBy(x => x.EmploymentKey)
                .ToDictionary(x => x.Key, y => y.ToList().First());

            var periods = new List<Range<DateTime>>();

            // Every period is bounded by FirstDayOfYear and LastDayOfYear of the newest row's
            // CalculationDate.
            var first = data.First();
            var firstDayOfYear = first.CalculationDate.FirstDayOfYear();
            var lastDayOfYear = first.CalculationDate.LastDayOfYear();

            foreach (var item in test)
            {
                // A missing entry date falls back to the year start, and an entry in an earlier
                // year is moved up to that start.
                var start = item.Value.EmploymentEntry ?? firstDayOfYear;
                if (start < firstDayOfYear)
                {
                    start = firstDayOfYear;
                };

                // A missing leave date, or one after the year, becomes the year end.
                var end = item.Value.EmploymentLeave ?? lastDayOfYear;
                if (end > lastDayOfYear)
                {
                    end = lastDayOfYear;
                };

                periods.Add(new Range<DateTime>(start, end));
            }

            return periods;
        }

        private double GetAmount(List<QstBestätigungModel> source, List<int> salarypositions)
        {
            // Rows with other positions are ignored, and when none match the sum is 0.
            return source
                .Where(x => salarypositions.Contains(x.KeySalaryPosition))
                .Sum(x => x.Amount);
        }

        private string AsPercentage(List<QstBestätigungModel> source)
        {
            // First throws if no 100730 row exists, which ConvertModel avoids by calling this only
            // when isPercent is true; N2 gives two decimals in the current culture.
            var model = source.First(x => x.KeySalaryPosition == 100730).Amount;
            return $"{model:N2}%";
        }

        private string AsChf(List<QstBestätigungModel> source)
        {
            // When the group has no 100740 row, First throws InvalidOperationException.
            var model = source.First(x => x.KeySalaryPosition == 100740).Amount;
            return $"{model:N2}";
        }
    }
}
