/*
 * Holds one row of the sal_vReportAddressListe view. The [Table] attribute names that view for
 * Dapper.Contrib, and Dapper fills each property from the result column of the same name, skipping
 * columns that have no matching property. The row is flat: it puts personal, contact, job,
 * salary-type, tax, cost-center and bank fields side by side, and it spreads several text values
 * over four columns suffixed L1 to L4.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
	/// <summary>
	/// Options:
	/// 	sal_vReportAddressListe
	/// </summary>
	[Table("sal_vReportAddressListe")]
	public class AddressEntity
	{
		

		public int EmplKey { get; set; }
		public string EmplNo { get; set; }
		public string EmplName { get; set; }
		public string EmplFirstName { get; set; }
		/// <summary>
		/// The birthdate is a non-nullable DateTime, while the entry and leave dates further down
		/// are DateTime? and can stay null for a row without such a date.
		/// </summary>
		public DateTime EmplBirthdate { get; set; }
		public string EmplAddressLine { get; set; }
		public string EmplAddressZip { get; set; }
		public string EmplCity { get; set; }
		public string EmplCountry { get; set; }
		public int JobKey { get; set; }
		public string JobPositionL1 { get; set; }
		public string JobPositionL2 { get; set; }
		public string JobPositionL3 { get; set; }
		public string JobPositionL4 { get; set; }
		public string JobHeadPositionL1 { get; set; }
		public string JobHeadPositionL2 { get; set; }
		public string JobHeadPositionL3 { get; set; }
		public string JobHeadPositionL4 { get; set; }
		public string JobDepartmentL1 { get; set; }
		public string JobDepartmentL2 { get; set; }
		public string JobDepartmentL3 { get; set; }
		public string JobDepartmentL4 { get; set; }
		/// <summary>
		/// This code text uses DE, FR, IT and EN suffixes instead of L1 to L4. A set of four such
		/// fields fits Translator&lt;T&gt;, which takes one selector per field and falls back to
		/// the DE selector when the chosen text is null or blank.
		/// </summary>
		public string LohncodeDE { get; set; }
		public string LohncodeFR { get; set; }
		public string LohncodeIT { get; set; }
		public string LohncodeEN { get; set; }
		public DateTime? EmplEntryDate { get; set; }
		public DateTime? EmplLeaveDate { get; set; }
		/// <summary>
		/// EmplWorkload and SalaryAmount are double?, so a missing number stays null rather than
		/// turning into 0.
		/// </summary>
		public double? EmplWorkload { get; set; }
		public string EmplZusatz { get; set; }
		public string EmplPhone1 { get; set; }
		public string EmplEmailBusiness { get; set; }
		public string EmplPhone2 { get; set; }
		public string EmplEmailPrivate { get; set; }
		public string EmplSocialNr { get; set; }
		public string WorkingplaceCity { get; set; }
		public string WorkingPlaceZIP { get; set; }
		public string SalaryTypeL1 { get; set; }
		public string SalaryTypeL2 { get; set; }
		public string SalaryTypeL3 { get; set; }
		public string SalaryTypeL4 { get; set; }
		public string EmplTitleL1 { get; set; }
		public string EmplTitleL2 { get; set; }
		public string EmplTitleL3 { get; set; }
		public string EmplTitleL4 { get; set; }
		public string EmplShortName { get; set; }
		public string TaxAtSourceDeductionL1 { get; set; }
		public string TaxAtSourceDeductionL2 { get; set; }
		public string TaxAtSourceDeductionL3 { get; set; }
		public string TaxAtSourceDeductionL4 { get; set; }
		public string CostCenterL1 { get; set; }
		public string CostCenterL2 { get; set; }
		public string CostCenterL3 { get; set; }
		public string CostCenterL4 { get; set; }
		public double? SalaryAmount { get; set; }
		public string EmplBankAccountNr { get; set; }
		
	}
}
