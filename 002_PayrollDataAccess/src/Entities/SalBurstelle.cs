/*
 * Maps sal_burstelle rows for Dapper.Contrib; the Bur object is [Computed] and is not written,
 * while fk_bur is.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_burstelle")]
	public class SalBurstelle
	{
		[Key]
		public int BURStell_ID { get; set; }
		public DateTime Von { get; set; }
		public int? fk_Stelle_Key { get; set; }
		public int? fk_bur { get; set; }
		[Computed]
		public SalBur Bur { get; set; }
	}
}
