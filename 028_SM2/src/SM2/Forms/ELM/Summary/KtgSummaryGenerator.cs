/*
 * Renders the KTG block as an HTML heading and a three-row table. PersonFilter and SalarySelector
 * pick persons with KTG entries and flatten those entries. Render counts the persons and sums two
 * fields of every entry: the reference AHV salary and the KTG contributory salary.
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

	internal class KtgSummaryGenerator : SummaryGeneratorBase<KTGAMCSalaryType>
	{
		public KtgSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => KtgSummaryGenerator_DomainTitle_KTG;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
		static string KTGBeträge => KtgSummaryGenerator_KTGBeträge_KTG_Beträge;
		static string KTGLohn => AhvSummaryGenerator_AhvLohn_AHV_Lohn;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			// A person without any KTG entries, null or empty, is excluded.
			return x => x.KTGAMCSalaries.IsNotNullOrEmpty();
		}

		protected override Func<PersonType, List<KTGAMCSalaryType>> SalarySelector()
		{
			return x => x.KTGAMCSalaries.ToList();
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();
			var salaries = GetRelevantSalaries();

			var count = employees?.Count() ?? 0;
			// ktgLohn holds the contributory sum and is shown under the KTGBeträge label.
			// ktgAhvLohn holds the reference AHV sum and is shown under KTGLohn, which reads the
			// AHV salary resource.
			var ktgLohn = salaries?.Sum( x => x.KTGAMCContributorySalary ) ?? 0;
			var ktgAhvLohn = salaries?.Sum( x => x.ReferenceAHVAVSSalary ) ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( "<h4>" + DomainTitle + "</h4>" );

			// Rows appear as count, reference salary, then contributory amount, each amount in N2
			// format.
			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( KTGLohn, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{ktgAhvLohn:N2}", CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( KTGBeträge, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{ktgLohn:N2}", CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
