/*
 * Wraps one DT_COUNTERDETAIL row with read-only counter and COA tree view IDs, a writable state
 * flag and an in-memory COAItem reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("B9098A64-2A73-4DF3-9793-42B7F0E3311D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CounterDetail : IxtaVik.TzDataRow, ICounterDetail {
		public CounterDetail() : base(TzTable.DT_COUNTERDETAIL) { }

		public int CounterID { get { return this[TzCounterDetailFilter.TzCDF_COUNTER_FID].IntValue; } }
		public int CoaTreeViewID { get { return this[TzCounterDetailFilter.TzCDF_COATREEVIEW_FID].IntValue; } }
		/// <summary>
		/// COAItem is held only in memory; this class never sets it from CoaTreeViewID, so the
		/// caller must keep the two consistent.
		/// </summary>
		public ICOATreeView COAItem {
			get { return this.innerItem; }
			set { this.innerItem = value; }
		}
		public bool State {
			get { return this[TzCounterDetailFilter.TzCDF_STATE].BooleanValue; }
			set { this[TzCounterDetailFilter.TzCDF_STATE].Value = value; }
		}
		ICOATreeView innerItem = null;
	}
}
