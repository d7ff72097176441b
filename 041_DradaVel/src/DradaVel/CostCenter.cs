/*
 * Wraps one cost center record as a TzDataRow of table DT_COSTCENTER, mapping each property to a
 * column through the base indexer and a filter key. Besides the column values it keeps in-memory
 * links: a group object, a parent object, a list of child cost centers and a list of
 * CostCenterMethod rows, which ICostCenter exposes to COM as IData. Setting Group or Parent also
 * writes the linked row's ID into the matching FID column.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("F00F84F0-D13B-4868-9DBE-8456A5473CDB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CostCenter : IxtaVik.TzDataRow, ICostCenter {
		/// <summary>
		/// Both static helpers accept any TzDataRow but cast it with as, so the row must be a
		/// CostCenter or the property access throws. Their shape matches the ToStringMethod
		/// delegate that ToString calls.
		/// </summary>
		public static string NameStrMethod(TzDataRow row) {
			return (row as CostCenter).Name;
		}
		public static string CodeStrMethod(TzDataRow row) {
			return (row as CostCenter).Code;
		}
		public CostCenter() : base(TzTable.DT_COSTCENTER) { }

		/// <summary>
		/// Uses ToStringMethod when one is assigned; otherwise it joins code and name, so Code
		/// "100" and Name "Admin" give "100 - Admin".
		/// </summary>
		public override string ToString() {
			return this.ToStringMethod == null ? this.Code + " - " + this.Name : this.ToStringMethod(this);
		}

		/// <summary>
		/// The method list is not stored in a column, so it is emptied here separately after the
		/// base reset.
		/// </summary>
		public override void Reset() {
			base.Reset();
			this.methodList.Clear();
		}
		public string Code {
			get { return this[TzCostCenterFilter.TzCCF_CODE].StringValue; }
			set { this[TzCostCenterFilter.TzCCF_CODE].Value = value; }
		}
		public string Name {
			get { return this[TzCostCenterFilter.TzCCF_NAME].StringValue; }
			set { this[TzCostCenterFilter.TzCCF_NAME].Value = value; }
		}
		public string Comment {
			get { return this[TzCostCenterFilter.TzCCF_COMMENT].StringValue; }
			set { this[TzCostCenterFilter.TzCCF_COMMENT].Value = value; }
		}
		public bool IsInactive {
			get { return this[TzCostCenterFilter.TzCCF_INACTIVE].BooleanValue; }
			set { this[TzCostCenterFilter.TzCCF_INACTIVE].Value = value; }
		}
		/// <summary>
		/// Unlike the other flags, this one reads and writes through a TzCostCenterFrnFilter key.
		/// </summary>
		public bool IsMethod {
			get { return this[TzCostCenterFrnFilter.TzCCF_IS_METHOD].BooleanValue; }
			set { this[TzCostCenterFrnFilter.TzCCF_IS_METHOD].Value = value; }
		}
		public bool IsProject {
			get { return this[TzCostCenterFilter.TzCCF_PROJECT].BooleanValue; }
			set { this[TzCostCenterFilter.TzCCF_PROJECT].Value = value; }
		}
		public bool IsGroup {
			get { return this[TzCostCenterFilter.TzCCF_GROUP].BooleanValue; }
			set { this[TzCostCenterFilter.TzCCF_GROUP].Value = value; }
		}
		public DateTime StartDate {
			get { return this[TzCostCenterFilter.TzCCF_START].DateValue; }
			set { this[TzCostCenterFilter.TzCCF_START].Value = value; }
		}
		public DateTime EndDate {
			get { return this[TzCostCenterFilter.TzCCF_END].DateValue; }
			set { this[TzCostCenterFilter.TzCCF_END].Value = value; }
		}

		public DataRowList<CostCenterMethod> Methods { get { return this.methodList; } }

		public int GroupID {
			get { return this[TzCostCenterFilter.TzCCF_GROUP_FID].IntValue; }
			set { this[TzCostCenterFilter.TzCCF_GROUP_FID].Value = value; }
		}
		/// <summary>
		/// The setter stores the object and copies its ID into GroupID, or 0 for null; assigning
		/// GroupID directly does not update this reference.
		/// </summary>
		public ICostCenter Group {
			get { return this._group; }
			set {
				this._group = value;
				this.GroupID = ((value == null) ? 0 : value.ID);
			}
		}

		public int ParentID {
			get { return this[TzCostCenterFilter.TzCCF_PARENT_FID].IntValue; }
			set { this[TzCostCenterFilter.TzCCF_PARENT_FID].Value = value; }
		}
		/// <summary>
		/// Works the same way as Group: ParentID becomes the parent's ID, or 0 when the parent is
		/// null.
		/// </summary>
		public ICostCenter Parent {
			get { return this._parent; }
			set {
				this._parent = value;
				this.ParentID = (value == null ? 0 : value.ID);
			}
		}
		/// <summary>
		/// Only code in this assembly can replace the child list, and it starts out null.
		/// </summary>
		public DataRowList<CostCenter> Items {
			get { return this._items; }
			internal set { this._items = value; }
		}


		#region Interface ICostCenter
		/// <summary>
		/// The COM view returns the same list instances as Methods and Items, so a change made
		/// through either one is shared.
		/// </summary>
		IData ICostCenter.Methods { get { return this.methodList; } }
		IData ICostCenter.Items { get { return this._items; } }

		int ICostCenter.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion



		ICostCenter _group = null;
		ICostCenter _parent = null;
		DataRowList<CostCenter> _items = null;
		DataRowList<CostCenterMethod> methodList = new DataRowList<CostCenterMethod>();
	}
}
