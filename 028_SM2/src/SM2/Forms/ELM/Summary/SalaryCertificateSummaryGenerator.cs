/*
 * Renders the salary certificate block: an HTML heading and a table with the employee count and
 * the gross, plain and net income totals. PersonFilter and SalarySelector feed the base class with
 * persons that have tax salaries. Render nests two levels of summing: across the selected
 * TaxSalariesType objects, and across each object's TaxSalary entries.
 */
namespace SM2.Forms.ELM.Summary
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using Commons;
	using Payroll.Brirelio.Model;
	using static HtmlUtils;
	using static SM2.Properties.Resources;

	internal class SalaryCertificateSummaryGenerator : SummaryGeneratorBase<TaxSalariesType>
	{
		public SalaryCertificateSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => SalaryCertificateSummaryGenerator_DomainTitle_Lohnausweise;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
		static string NettoLohn => SalaryCertificateSummaryGenerator_NettoLohn_Total_Nettolohn;
		static string Lohn => SalaryCertificateSummaryGenerator_Lohn_Total_Lohn;
		static string BruttoLohn => SalaryCertificateSummaryGenerator_BruttoLohn_Total_Bruttolohn;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			// Only null is tested here, so a person whose TaxSalaries holds no entries is still
			// counted.
			return x => x.TaxSalaries != null;
		}

		protected override Func<PersonType, List<TaxSalariesType>> SalarySelector()
		{
			return x => x.TaxSalaries.AsList();
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();
			var salaries = GetRelevantSalaries();

			var count = employees?.Count() ?? 0;
			// Certificates with a null or empty TaxSalary are skipped. Income is added only where
			// IncomeSpecified is true. Example: incomes of 50000 (specified) and 20000 (not
			// specified) give a total of 50000.
			var total = salaries?.Where( x => x.TaxSalary.IsNotNullOrEmpty() ).Sum( x => x.TaxSalary.ToList().Where( y => y.IncomeSpecified ).Sum( y => y.Income ) ) ?? 0;
			// Gross and net incomes carry no Specified check, so every entry's value is added.
			var grossTotal = salaries?.Where( x => x.TaxSalary.IsNotNullOrEmpty() ).Sum( x => x.TaxSalary.ToList().Sum( y => y.GrossIncome ) ) ?? 0;
			var netTotal = salaries?.Where( x => x.TaxSalary.IsNotNullOrEmpty() ).Sum( x => x.TaxSalary.ToList().Sum( y => y.NetIncome ) ) ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( "<h4>" + DomainTitle + "</h4>" );

			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( BruttoLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{grossTotal:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( Lohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{total:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( NettoLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{netTotal:N2}", CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
