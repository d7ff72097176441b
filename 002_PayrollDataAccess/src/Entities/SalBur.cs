/*
 * Maps rows of sal_bur for Dapper.Contrib, with BUR_ID as the database-generated key.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_bur")]
	public class SalBur
	{
		[Key]
		public int BUR_ID { get; set; }
		public string Nr { get; set; }
		public string Name { get; set; }
		public string Strasse { get; set; }
		public int PLZOrt_ID { get; set; }
		/// <summary>
		/// PLZOrt is not a column: [Computed] keeps it out of writes, and only PLZOrt_ID is stored.
		/// </summary>
		[Computed]
		public SalOrtschaften PLZOrt { get; set; }
		public double Stunden { get; set; }
		public double Lektionen { get; set; }
		public string lohnverantname { get; set; }
		public string lohnverantvorname { get; set; }
		public string lohnveranttelefon { get; set; }
		public string lohnverantemail { get; set; }
		public int? fk_lohnverantanrede { get; set; }
	}
}
