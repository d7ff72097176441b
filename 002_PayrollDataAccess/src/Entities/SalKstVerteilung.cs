/*
 * Maps sal_kstverteilung rows whose composite key, supplied by the caller, is fk_lohnlauf,
 * fk_stelle and fk_kst together.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_kstverteilung")]
	public class SalKstVerteilung
	{
		[ExplicitKey]
		public int fk_lohnlauf { get; set; }
		[ExplicitKey]
		public int fk_stelle { get; set; }
		[ExplicitKey]
		public int fk_kst { get; set; }
		public bool stammkst { get; set; }
		public double prozent { get; set; }
	}
}
