/*
 * Wraps one DT_DEPRECIATION row with a name and a decimal rate.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("C8DB377B-D2A1-4EA8-8F30-6CF26A4C2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Depreciation : TzDataRow, IDepreciation {
		public Depreciation() : base(TzTable.DT_DEPRECIATION) { }

		public string Name {
			// Reads through StringTrimValue, unlike the StringValue used for names in rows such as
			// Country and Currency.
			get { return this[TzDepreciationFilter.D_NAME].StringTrimValue; }
			set { this[TzDepreciationFilter.D_NAME].Value = value; }
		}
		public decimal Rate {
			get { return this[TzDepreciationFilter.D_RATE].DecimalValue; }
			set { this[TzDepreciationFilter.D_RATE].Value = value; }
		}

		#region Interface IDepreciation
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int IDepreciation.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
	}
}
