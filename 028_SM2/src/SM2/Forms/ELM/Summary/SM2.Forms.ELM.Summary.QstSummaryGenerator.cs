/*
 * Renders the withholding-tax summary as one heading and one three-row table per canton found in
 * the employees' withholding-tax entries. It first gathers the employees that have such entries
 * and flattens all of their entries into one list. It then fills three lookups keyed by canton:
 * employee count, tax withheld and taxable wages. Finally it writes one block per canton, in the
 * order each canton first appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Commons;
using Payroll.Brirelio.Model;
using SM2.Properties;

namespace SM2.Forms.ELM.Summary
{
    internal class QstSummaryGenerator : SummaryGeneratorBase<TaxAtSourceSalaryType>
    {
        public QstSummaryGenerator(DeclareSalaryRequest model) : base(model)
        {
        }

        private static string DomainTitle => Resources.QstSummaryGenerator_DomainTitle_Quellensteuer;
        private static string AnzahlMitarbeiter => Resources.AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
        private static string QSTBeträge => Resources.QstSummaryGenerator_QSTBeträge_QST_Beträge;
        private static string QSTLöhne => Resources.QstSummaryGenerator_QSTLöhne_QST_Löhne;

        /// <summary>
        /// Only employees with at least one withholding-tax entry take part; the selector then
        /// turns each of their entry collections into a list, and the base flattens those lists.
        /// </summary>
        protected override Func<PersonType, bool> PersonFilter() => x => x.TaxAtSourceSalaries.IsNotNullOrEmpty();

        protected override Func<PersonType, List<TaxAtSourceSalaryType>> SalarySelector() => x => x.TaxAtSourceSalaries.ToList();

        public override string Render()
        {
            List<PersonType> employees = GetRelevantEmployees();
            List<TaxAtSourceSalaryType> salaries = GetRelevantSalaries();
            List<CantonAddressType> cantons = salaries?.Select(x => x.TaxAtSourceCanton).Distinct().ToList() ?? new List<CantonAddressType>();

            var numberOfEmployeesByCanton = new Dictionary<CantonAddressType, int>();
            foreach (var canton in cantons)
            {
                // Counts employees, not entries: a person with two entries in the same canton
                // counts once, while a person with entries in two cantons counts in both.
                numberOfEmployeesByCanton[canton] = employees.Count(x => x.TaxAtSourceSalaries.Any(s => s.TaxAtSourceCanton == canton));
            }

            var taxByCanton = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                // Sum over nullable values skips entries whose Current or amount is null; for
                // example, entries of 100.50 and 200 plus one with no Current give 300.50.
                taxByCanton[canton] = salaries.Where(s => s.TaxAtSourceCanton == canton).Sum(x => x.Current?.TaxAtSource) ?? 0;
            }

            var taxableEarningByCanton = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                taxableEarningByCanton[canton] = salaries.Where(s => s.TaxAtSourceCanton == canton).Sum(x => x.Current?.AscertainedTaxableEarning) ?? 0;
            }

            var result = new StringBuilder();
            foreach (var canton in cantons)
            {
                // The canton is written into the heading through its ToString form.
                result.AppendLine($"<h4>{DomainTitle} {canton}</h4>");
                // Label cells use the tdlabel class and value cells use tdvalue; amounts use N2,
                // which gives two decimals with the current culture's group separator, so 1234.5
                // shows as 1,234.50 under an English culture.
                HtmlUtils.HtmlTable table = AddTable()
                                            .AddRow(new HtmlUtils.HtmlRow()
                                                    .AddCell(new HtmlUtils.HtmlCell(AnzahlMitarbeiter, CssClassTdLabel))
                                                    .AddCell(new HtmlUtils.HtmlCell(numberOfEmployeesByCanton[canton].ToString(), CssClassTdValue)))
                                            .AddRow(new HtmlUtils.HtmlRow()
                                                    .AddCell(new HtmlUtils.HtmlCell(QSTBeträge, CssClassTdLabel))
                                                    .AddCell(new HtmlUtils.HtmlCell($"{taxByCanton[canton]:N2}", CssClassTdValue)))
                                            .AddRow(new HtmlUtils.HtmlRow()
                                                    .AddCell(new HtmlUtils.HtmlCell(QSTLöhne, CssClassTdLabel))
                                                    .AddCell(new HtmlUtils.HtmlCell($"{taxableEarningByCanton[canton]:N2}", CssClassTdValue)));
                result.AppendLine(table.Render());
            }

            return result.ToString();
        }
    }
}
