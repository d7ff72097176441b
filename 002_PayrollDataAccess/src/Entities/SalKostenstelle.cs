/*
 * Maps rows of sal_kostenstellen for Dapper.Contrib.
 */
using System;
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_kostenstellen")]
	public class SalKostenstelle : I18nBezeichnungLowerCase
	{
		/// <summary>
		/// The two [ExplicitKey] properties form a composite key that the caller supplies.
		/// Contrib's Insert writes both values, and Update and Delete match rows on both.
		/// </summary>
		[ExplicitKey]
		public int key_kst { get; set; }
		[ExplicitKey]
		public int fk_lohnlauf { get; set; }
		public int? endstufe { get; set; }
		public string kstnr { get; set; }
		public string bezeichnung0 { get; set; }
		public string bezeichnung1 { get; set; }
		public string bezeichnung2 { get; set; }
		public string bezeichnung3 { get; set; }
		public int fk_parent { get; set; }
		public string bemerkungen { get; set; }
		public DateTime? fromdate { get; set; }
		public DateTime? todate { get; set; }
		public DateTime? insertdate { get; set; }
		public string insertuser { get; set; }
		public string insertmachine { get; set; }
		public int? ObbenixID { get; set; }

		public Guid? PelriDorD { get; set; }
	}
}
