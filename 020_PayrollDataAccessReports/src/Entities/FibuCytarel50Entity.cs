/*
 * Reads rows of the same sal_vReportFibuDetail view as FibuDetailEntity, but with a narrower set
 * of properties. Every property here also exists there, and this class leaves out the key columns
 * and the employee, job, salary-code and client data. Dapper fills only the properties whose names
 * match result columns and ignores the rest, so either class can be read over the same query.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
	/// <summary>
	/// Options:
	/// 	sal_vReportFibuDetail
	/// </summary>
	[Table("sal_vReportFibuDetail")]
	public class FibuCytarel50Entity
	{
		#region Allgemeine Informationen

		public double Amount { get; set; }

		#endregion

		#region Buchungskonto

		/// <summary>
		/// Each account side is a No column plus four text columns L1 to L4, and both Fibu and Kst
		/// have a Soll side and a Haben side.
		/// </summary>
		public string FibuSollNo { get; set; }

		public string FibuSollL1 { get; set; }

		public string FibuSollL2 { get; set; }

		public string FibuSollL3 { get; set; }

		public string FibuSollL4 { get; set; }

		public string FibuHabenNo { get; set; }

		public string FibuHabenL1 { get; set; }

		public string FibuHabenL2 { get; set; }

		public string FibuHabenL3 { get; set; }

		public string FibuHabenL4 { get; set; }

		public string KstSollNo { get; set; }

		public string KstSollL1 { get; set; }

		public string KstSollL2 { get; set; }

		public string KstSollL3 { get; set; }

		public string KstSollL4 { get; set; }

		public string KstHabenNo { get; set; }

		public string KstHabenL1 { get; set; }

		public string KstHabenL2 { get; set; }

		public string KstHabenL3 { get; set; }

		public string KstHabenL4 { get; set; }

		#endregion

		#region Lohndaten

		public int ParRunKey { get; set; }

		public DateTime ParRunDate { get; set; }

		public DateTime ParRunAccountingDate { get; set; }

		public DateTime AccDate { get; set; }

		public string AccFixed { get; set; }

		public string AccDescription { get; set; }

		/// <summary>
		/// The View3 and View4 groups repeat the No plus L1 to L4 pattern for each side. Below them
		/// come four separate Value strings, one for each View3/View4 and Soll/Haben combination.
		/// </summary>
		public string View3HabenNo { get; set; }

		public string View3HabenL1 { get; set; }

		public string View3HabenL2 { get; set; }

		public string View3HabenL3 { get; set; }

		public string View3HabenL4 { get; set; }

		public string View3SollNo { get; set; }

		public string View3SollL1 { get; set; }

		public string View3SollL2 { get; set; }

		public string View3SollL3 { get; set; }

		public string View3SollL4 { get; set; }

		public string View4HabenNo { get; set; }

		public string View4HabenL1 { get; set; }

		public string View4HabenL2 { get; set; }

		public string View4HabenL3 { get; set; }

		public string View4HabenL4 { get; set; }

		public string View4SollNo { get; set; }

		public string View4SollL1 { get; set; }

		public string View4SollL2 { get; set; }

		public string View4SollL3 { get; set; }

		public string View4SollL4 { get; set; }

		public string View3SollValue { get; set; }

		public string View3HabenValue { get; set; }

		public string View4SollValue { get; set; }

		public string View4HabenValue { get; set; }

		#endregion

		/// <summary>
		/// SHFaktor is an int taken unchanged from the view. The four View Active ints cover every
		/// Soll/Haben and View3/View4 pairing once.
		/// </summary>
		public int SHFaktor { get; set; }

		public int FibuSollView3Active { get; set; }

		public int FibuSollView4Active { get; set; }

		public int FibuHabenView3Active { get; set; }

		public int FibuHabenView4Active { get; set; }
	}
}
