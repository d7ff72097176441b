/*
 * Maps rows of sal_abteilungen for Dapper.Contrib, with key_abteilung as the database-generated
 * key that Insert leaves out.
 */
using System;
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
	[Table("sal_abteilungen")]
	public class SalAbteilungen : I18nBezeichnung
	{
		public int fk_Firma { get; set; }
		[Key]
		public int key_abteilung { get; set; }
		public string bezeichnung0 { get; set; }
		public string bezeichnung1 { get; set; }
		public string bezeichnung2 { get; set; }
		public string bezeichnung3 { get; set; }
		public string kuerzel { get; set; }
		public DateTime? fromdate { get; set; }
		public DateTime? todate { get; set; }
		public DateTime insertdate { get; set; }
		public string insertuser { get; set; }
		public string insertmachine { get; set; }
		public bool inaktiv { get; set; }

		/// <summary>
		/// These capitalised properties hide inherited members of the same name and read and write
		/// the lowercase column properties. [Computed] keeps them out of Contrib's Insert and
		/// Update, so each text is written only once.
		/// </summary>
		[Computed]
		public new string Bezeichnung0
		{
			get => bezeichnung0;
			set => bezeichnung0 = value;
		}

		[Computed]
		public new string Bezeichnung1
		{
			get => bezeichnung1;
			set => bezeichnung1 = value;
		}

		[Computed]
		public new string Bezeichnung2
		{
			get => bezeichnung2;
			set => bezeichnung2 = value;
		}

		[Computed]
		public new string Bezeichnung3
		{
			get => bezeichnung3;
			set => bezeichnung3 = value;
		}
	}
}
