/*
 * Extends the COA report filter with a budget date range, a budget ID and three usage flags, all
 * visible to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DradaVel {
	[Guid("0C25C6A5-FE0A-40F9-A249-D6186EC00DF8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class COAGenericReportFilter : COABasedReportFilter, ICOAGenericReportFilter {
		/// <summary>
		/// Runs after the base constructor, so every inherited default is already set; the budget
		/// range starts open and BudgetFID starts at -1.
		/// </summary>
		public COAGenericReportFilter() {
			BudgetDateFrom = DateTime.MinValue;
			BudgetDateUntil = DateTime.MaxValue;
			BudgetFID = -1;
			UseForBudget = false;
			UseForDifference = false;
			UseForFC = false;
		}
		public DateTime BudgetDateFrom { set; get; }
		public DateTime BudgetDateUntil { set; get; }
		public int BudgetFID { set; get; }
		public bool UseForBudget { set; get; }
		public bool UseForDifference { set; get; }
		public bool UseForFC { set; get; }
	}
}
