/*
 * Holds the options for a chart-of-accounts based report as plain settable values, visible to COM
 * through ICOABasedReportFilter and IReportFilter. The constructor sets every default in one
 * place. Nothing else in the class reads or checks the values, so whatever a caller assigns
 * afterwards is passed on unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DradaVel {
	[Guid("D91D7380-E393-4715-A634-F38B743C40CE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class COABasedReportFilter : ICOABasedReportFilter, IReportFilter {
		/// <summary>
		/// Both date ranges start fully open, from DateTime.MinValue to DateTime.MaxValue, so an
		/// unset range excludes no date. The constructor does not assign WholeProject,
		/// UseForPreviousYear or PrintCurrentDate, so they stay false, and AdditionalTitle stays
		/// null.
		/// </summary>
		public COABasedReportFilter() {
			DateFrom = DateTime.MinValue;
			DateUntil = DateTime.MaxValue;
			PrevDateFrom = DateTime.MinValue;          
			PrevDateUntil = DateTime.MaxValue;         
			InclEmptyItem = false;         
			InclAccountCode = true;           
			InclInvisibleItem = false;        
			ShowAccPercentage = true; 			
			InclZeroAccount = false;           
			IncludeInactive = false;           
			InclZeroCounterResult = true;      
			InclZeroGroup = true;               
			// Of the five TitleBefore flags only TitleBefore1 starts true, while all five
			// TitleAfter flags start true.
			TitleBefore1 = true;               
			TitleBefore2 = false;              
			TitleBefore3 = false;              
			TitleBefore4 = false;              
			TitleBefore5 = false;              
			TitleAfter1 = true;               
			TitleAfter2 = true;                
			TitleAfter3 = true;                
			TitleAfter4 = true;                
			TitleAfter5 = true; 			
			// The three FIDs start at -1 until a caller assigns an ID.
			CoaFID = -1;
			CoaViewFID = -1;
			AccAreaFID = -1;
		}

		public DateTime DateFrom { set; get; }
		public DateTime DateUntil { set; get; }
		public DateTime PrevDateFrom { set; get; }
		public DateTime PrevDateUntil  { set; get; }
		public bool WholeProject { set; get; }
		public bool InclAccountCode { set; get; }
		public bool InclZeroGroup { set; get; }
		public bool InclEmptyItem { set; get; }
		public bool InclZeroAccount  { set; get; }
		public bool InclZeroCounterResult { set; get; }
		public bool InclInvisibleItem { set; get; }
		public bool ShowAccPercentage { set; get; }
		public bool UseForPreviousYear { get; set; }
		public bool IncludeInactive { set; get; }
		public bool TitleBefore1 { set; get; }
		public bool TitleBefore2 { set; get; }
		public bool TitleBefore3 { set; get; }
		public bool TitleBefore4 { set; get; }
		public bool TitleBefore5 { set; get; }
		public bool TitleAfter1 { set; get; }
		public bool TitleAfter2 { set; get; }
		public bool TitleAfter3 { set; get; }
		public bool TitleAfter4 { set; get; }
		public bool TitleAfter5 { set; get; }
		public bool PrintCurrentDate { get; set; }
		public string AdditionalTitle { get; set; }
		public int CoaFID { get; set; }
		public int CoaViewFID { get; set; }
		public int AccAreaFID { get; set; }
	}
}
