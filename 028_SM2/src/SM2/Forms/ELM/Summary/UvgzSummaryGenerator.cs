/*
 * Renders the UVGZ block of the declaration summary as an HTML heading followed by a three-row
 * label and value table. PersonFilter and SalarySelector are the base class hooks that pick
 * persons with UVGZ entries and flatten those entries. Render then counts the persons and totals
 * the base and contributory salaries.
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

	internal class UvgzSummaryGenerator : SummaryGeneratorBase<UVGZLAACSalaryType>
	{
		public UvgzSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => UvgzSummaryGenerator_DomainTitle_UVGZ;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
		static string UVGZBeträge => UvgzSummaryGenerator_UVGBeträge_UVGZ_Beträge;
		static string UVGZBasisLohn => UvgzSummaryGenerator_UVGBasisLohn_UVGZ_Basislöhne;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			// A person counts only if they have at least one UVGZ entry, so a null or empty
			// collection leaves them out of both the count and the totals.
			return x => x.UVGZLAACSalaries.IsNotNullOrEmpty();
		}

		protected override Func<PersonType, List<UVGZLAACSalaryType>> SalarySelector()
		{
			return x => x.UVGZLAACSalaries.ToList();
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();
			var salaries = GetRelevantSalaries();

			// Every figure falls back to 0 when the base returns null, so an empty declaration
			// still renders a table of zeros.
			var count = employees?.Count() ?? 0;
			var contributent = salaries?.Sum( x => x.UVGZLAACContributorySalary ) ?? 0;
			var uvgzBaseSalary = salaries?.Sum( x => x.UVGZLAACBaseSalary ) ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( "<h4>" + DomainTitle + "</h4>" );

			// Rows appear in call order: count, base salaries, then contributory amounts. N2
			// prints two decimals with the current culture's group separator, so 12345.5 shows as
			// 12,345.50 under en-US.
			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( UVGZBasisLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{uvgzBaseSalary:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( UVGZBeträge, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{contributent:N2}", CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
