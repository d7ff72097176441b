/*
 * Renders the UVG block as an HTML heading and a four-row table. PersonFilter and SalarySelector
 * are the base class hooks that keep persons with UVG entries and flatten those entries into one
 * list. Render reads the persons and the entries, counts the persons and sums three salary fields
 * across all entries.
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

	internal class UvgSummaryGenerator : SummaryGeneratorBase<UVGLAASalaryType>
	{
		public UvgSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => UvgSummaryGenerator_DomainTitle_UVG;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
		static string UVGBeträge => UvgSummaryGenerator_UVGBeträge_UVG_Beträge;
		static string UVGBruttoLohn => UvgSummaryGenerator_UVGBruttoLohn_UVG_Bruttolöhne;
		static string UVGBasisLohn => UvgSummaryGenerator_UVGBasisLohn_UVG_Basislöhne;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			// A null or empty UVG collection excludes the person. A person with several entries is
			// counted once but contributes every entry to the sums.
			return x => x.UVGLAASalaries.IsNotNullOrEmpty();
		}

		protected override Func<PersonType, List<UVGLAASalaryType>> SalarySelector()
		{
			return x => x.UVGLAASalaries.ToList();
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();
			var salaries = GetRelevantSalaries();

			// A null result from the base yields 0 rather than an exception, for the count and for
			// each of the three sums.
			var count = employees?.Count() ?? 0;
			var contributent = salaries?.Sum( x => x.UVGLAAContributorySalary ) ?? 0;
			var uvgBaseSalary = salaries?.Sum( x => x.UVGLAABaseSalary ) ?? 0;
			// Gross salary is summed separately from base salary, because each has its own row.
			var uvgGrossSalary = salaries?.Sum( x => x.UVGLAAGrossSalary ) ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( "<h4>" + DomainTitle + "</h4>" );

			// Row order is fixed by the call chain: count, base, gross, contributory. Each amount
			// is formatted with N2 in the current culture.
			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( UVGBasisLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{uvgBaseSalary:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( UVGBruttoLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{uvgGrossSalary:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( UVGBeträge, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{contributent:N2}", CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
