/*
 * Wraps one DT_COSTCENTERMETHOD row that links a master cost center to a child with a percentage.
 * The child's code and name are read from columns keyed by TzCostCenterMethodFrnFilter rather than
 * by the main filter.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("A5140D3E-4C00-4055-8A80-3D615096412E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CostCenterMethod : TzDataRow, ICostCenterMethod {
		public CostCenterMethod() : base(TzTable.DT_COSTCENTERMETHOD) { }

		/// <summary>
		/// For ChildCode "200" and Percentage 25 this gives "200: 25%".
		/// </summary>
		public override string ToString() {
			return this.ChildCode + ": " + this.Percentage + "%";
		}
		/// <summary>
		/// MasterFID and ChildFID hold row IDs; nothing here checks that they point to existing
		/// cost centers.
		/// </summary>
		public int MasterFID {
			get { return this[TzCostCenterMethodFilter.TzCMF_MASTER_FID].IntValue; }
			set { this[TzCostCenterMethodFilter.TzCMF_MASTER_FID].Value = value; }
		}
		public int ChildFID {
			get { return this[TzCostCenterMethodFilter.TzCMF_CHILD_FID].IntValue; }
			set { this[TzCostCenterMethodFilter.TzCMF_CHILD_FID].Value = value; }
		}
		public decimal Percentage {
			get { return this[TzCostCenterMethodFilter.TzCMF_PERCENTAGE].DecimalValue; }
			set { this[TzCostCenterMethodFilter.TzCMF_PERCENTAGE].Value = value; }
		}
		public string ChildCode {
			get { return this[TzCostCenterMethodFrnFilter.TzCMF_CHILD_CODE].StringValue; }
			set { this[TzCostCenterMethodFrnFilter.TzCMF_CHILD_CODE].Value = value; }
		}
		public string ChildName {
			get { return this[TzCostCenterMethodFrnFilter.TzCMF_CHILD_NAME].StringValue; }
			set { this[TzCostCenterMethodFrnFilter.TzCMF_CHILD_NAME].Value = value; }
		}
		#region Interface ICostCenterMethod
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int ICostCenterMethod.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
	}
}
