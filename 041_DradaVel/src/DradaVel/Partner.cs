/*
 * Wraps one DT_PARTNER row with a name, a description and a participation value; both text fields
 * read through StringTrimValue.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("A283AF63-D75B-4495-9272-12D10F18D670")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Partner : TzDataRow, IPartner {
		public Partner() : base(TzTable.DT_PARTNER) { }

		public string Name {
			get { return this[TzPartnerFilter.PS_NAME].StringTrimValue; }
			set { this[TzPartnerFilter.PS_NAME].Value = value; }
		}
		public string Description {
			get { return this[TzPartnerFilter.PS_DESCRIPTION].StringTrimValue; }
			set { this[TzPartnerFilter.PS_DESCRIPTION].Value = value; }
		}
		/// <summary>
		/// Stored as a decimal, with no range check here.
		/// </summary>
		public decimal Participation {
			get { return this[TzPartnerFilter.PS_PARTICIPATION].DecimalValue; }
			set { this[TzPartnerFilter.PS_PARTICIPATION].Value = value; }
		}
		#region Interface IPartner
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int IPartner.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
	}
}
