/*
 * Wraps one DT_INTEREST row that exposes only a name, read through StringTrimValue.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("08AB9C41-834C-4A3D-B015-B3ED0D070E8C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Interest : TzDataRow, IInterest {
		public Interest() : base(TzTable.DT_INTEREST) { }

		public string Name {
			get { return this[TzInterestFilter.I_NAME].StringTrimValue; }
			set { this[TzInterestFilter.I_NAME].Value = value; }
		}

		#region Interface IInterest
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int IInterest.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
	}
}
