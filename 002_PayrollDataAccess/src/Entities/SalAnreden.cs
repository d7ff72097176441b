/*
 * Maps rows of sal_anreden for Dapper.Contrib; key_anrede is the database-generated key, which
 * inserts leave out.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_anreden")]
	public class SalAnreden
	{
		[Key]
		public int key_anrede { get; set; }
		public string bezeichnung0 { get; set; }
		public string bezeichnung1 { get; set; }
		public string bezeichnung2 { get; set; }
		public string bezeichnung3 { get; set; }
		public string kuerzel { get; set; }
		public string geschlecht { get; set; }
	}
}
