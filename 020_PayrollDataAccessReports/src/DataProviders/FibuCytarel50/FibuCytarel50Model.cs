/*
 * Holds one booking row as plain settable properties: an amount, the Fibu and Kst numbers and
 * names for the Soll and Haben side, the payroll run key and dates, accounting text, the View3 and
 * View4 numbers, names and values with their int active flags, and SHFaktor. Its only logic is
 * ToString, which builds a diagnostic text.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.FibuCytarel50 {
	public class FibuCytarel50Model {
		//VIEW1 params
		public double Amount { get; set; }
		public string FibuSollNo { get; set; }
		public string FibuSoll { get; set; }
		public string FibuHabenNo { get; set; }
		public string FibuHaben { get; set; }
		public string KstSollNo { get; set; }
		public string KstSoll { get; set; }
		public string KstHabenNo { get; set; }
		public string KstHaben { get; set; }
		public int ParRunKey { get; set; }
		public DateTime ParRunAccountingDate { get; set; }
		public DateTime AccDate { get; set; }
		public string AccFixed { get; set; }
		public string AccDescription { get; set; }
		public string View3HabenNo { get; set; }
		public string View3Haben { get; set; }
		public string View3SollNo { get; set; }
		public string View3Soll { get; set; }
		public string View4HabenNo { get; set; }
		public string View4Haben { get; set; }
		public string View4SollNo { get; set; }
		public string View4Soll { get; set; }
		public string View3SollValue { get; set; }
		public string View3HabenValue { get; set; }
		public string View4SollValue { get; set; }
		public string View4HabenValue { get; set; }
		public int SHFaktor { get; set; }
		public int FibuSollView3Active { get; set; }
		public int FibuSollView4Active { get; set; }
		public int FibuHabenView3Active { get; set; }
		public int FibuHabenView4Active { get; set; }

		/// <summary>
		/// The text carries only Amount, the four Fibu and Kst numbers, FibuSoll and FibuHaben.
		/// Dates, the View3 and View4 fields and the flags are left out, and null strings print as
		/// empty.
		/// </summary>
		public override string ToString() {
			return $"FibuCytarel50Model[Amount:{this.Amount}, FibuSollNo:{this.FibuSollNo}, KstSollNo:{this.KstSollNo},FibuHabenNo:{this.FibuHabenNo},KstHabenNo:{this.KstHabenNo},FibuSoll:{this.FibuSoll}, FibuHaben:{this.FibuHaben}  ]";
		}
	}
}
