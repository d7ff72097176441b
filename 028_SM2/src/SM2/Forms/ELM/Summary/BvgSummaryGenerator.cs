/*
 * Renders the BVG block as an HTML heading and a two-row table: the person count and the total
 * annual basis. BVGLPPSalaries.Items can hold objects of other types, so both hooks walk Items and
 * keep only BVGLPPSalaryType instances. Render sums BVGLPPAnnualBasis over the kept entries.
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

	internal class BvgSummaryGenerator : SummaryGeneratorBase<BVGLPPSalaryType>
	{
		public BvgSummaryGenerator( DeclareSalaryRequest model ) : base( model )
		{
		}

		#region Labels

		static string DomainTitle => BvgSummaryGenerator_DomainTitle_BVG;

		static string AnzahlMitarbeiter => AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;
		static string AnnualBase => BvgSummaryGenerator_AnnualBase_Total_BVG_Basis;

		#endregion

		protected override Func<PersonType, bool> PersonFilter()
		{
			return x =>
			{
				var personTypes = new List<BVGLPPSalaryType>();

				// The as cast turns each non-matching item into null, and those items are skipped.
				// Example: two BVGLPPSalaryType items and one of another type keep 2.
				foreach ( var item in x.BVGLPPSalaries.Items )
				{
					var tmp = item as BVGLPPSalaryType;
					if ( tmp != null )
					{
						personTypes.Add( tmp );
					}
				}

				// The person qualifies only when at least one item is a BVGLPPSalaryType.
				return personTypes.IsNotNullOrEmpty();
			};
		}

		protected override Func<PersonType, List<BVGLPPSalaryType>> SalarySelector()
		{
			return x =>
			{
				var personTypes = new List<BVGLPPSalaryType>();

				// This repeats the filter's loop, so a person passes the filter exactly when this
				// list is non-empty. Changes to one loop must be mirrored in the other.
				foreach ( var item in x.BVGLPPSalaries.Items )
				{
					var tmp = item as BVGLPPSalaryType;
					if ( tmp != null )
					{
						personTypes.Add( tmp );
					}
				}

				return personTypes;
			};
		}

		public override string Render()
		{
			var employees = GetRelevantEmployees();
			var salaries = GetRelevantSalaries();
			var totalBase = salaries?.Sum( x => x.BVGLPPAnnualBasis ) ?? 0;

			// The collection's Count property is read here; a null list gives 0.
			var count = employees?.Count ?? 0;

			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine( $"<h4>{DomainTitle}</h4>" );

			var table = this.AddTable() //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnzahlMitarbeiter, CssClassTdLabel ) ).AddCell( new HtmlCell( count.ToString(), CssClassTdValue ) ) ) //
					.AddRow( new HtmlRow().AddCell( new HtmlCell( AnnualBase, CssClassTdLabel ) ).AddCell( new HtmlCell( $"{totalBase:N2}", CssClassTdValue ) ) );

			stringBuilder.AppendLine( table.Render() );

			return stringBuilder.ToString();
		}
	}
}
