/*
 * Wraps one DT_COUNTRY row whose code and name are read from and written to its columns.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("3805D50C-AD01-48a2-8ABD-F9D56AD3BD7A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Country : TzDataRow, ICountry {
		public Country () : base(TzTable.DT_COUNTRY) { }

		/// <summary>
		/// Joins code and name, so "CH" and "Switzerland" give "CH - Switzerland".
		/// </summary>
		public override string ToString() {
			return this.Code + " - " + this.Name;
		}
		public string Code{
			get { return this[TzCountryFilter.CF_CODE].StringValue; }
			set { this[TzCountryFilter.CF_CODE].Value = value; }
		}
		public string Name{
			get { return this[TzCountryFilter.CF_NAME].StringValue; }
			set { this[TzCountryFilter.CF_NAME].Value = value; }
		}
		#region Interface ICountry
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int ICountry.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion	

	}
}
