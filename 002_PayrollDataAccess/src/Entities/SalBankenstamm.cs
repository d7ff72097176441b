/*
 * Maps rows of sal_bankenstamm for Dapper.Contrib, one property per column. key_bank is the
 * database-generated key: Contrib's Insert leaves it out of the statement and sets it from the new
 * identity.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_bankenstamm")]
	public class SalBankenstamm
	{
		[Key]
		public int key_bank { get; set; }
		public string bcnummer { get; set; }
		public string filialid { get; set; }
		public string bankengruppe { get; set; }
		public string sicnummer { get; set; }
		public string hauptsitz { get; set; }
		public string bcart { get; set; }
		public string sicteilnahme { get; set; }
		public string eurosicteilnahme { get; set; }
		public string sprachcode { get; set; }
		public string kurzbezeichnung { get; set; }
		public string Bank_Institut { get; set; }
		public string Domizil_Quartier { get; set; }
		public string Postadresse { get; set; }
		public string plz { get; set; }
		public string ort { get; set; }
		public string Swift { get; set; }
		/// <summary>
		/// Unlike in SalAbteilungen, fromdate and todate cannot be null here, so every write sends
		/// a value for both.
		/// </summary>
		public DateTime fromdate { get; set; }
		public DateTime todate { get; set; }
		public DateTime insertdate { get; set; }
		public string insertuser { get; set; }
		public string insertmachine { get; set; }
		public string ISOCode { get; set; }
		public bool isdeleted { get; set; }
	}
}
