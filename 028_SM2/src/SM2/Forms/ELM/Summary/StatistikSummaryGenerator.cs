/*
 * Renders the Statistik block as an HTML heading and a one-row table that shows only how many
 * persons carry statistic salary entries. PersonFilter decides which persons count, and
 * SalarySelector supplies the base hook for their entries.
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

	internal class StatistikSummaryGenerator : SummaryGeneratorBase<StatisticSalaryType>
	{
		public StatistikSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => StatistikSummaryGenerator_DomainTitle_Statistik;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			// A null or empty StatisticSalaries collection leaves the person out of the count.
			return x => x.StatisticSalaries.IsNotNullOrEmpty();
		}

		protected override Func<PersonType, List<StatisticSalaryType>> SalarySelector()
		{
			return x => x.StatisticSalaries.ToList();
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();

			// A null employee list from the base gives 0.
			var count = employees?.Count() ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( "<h4>" + DomainTitle + "</h4>" );

			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
