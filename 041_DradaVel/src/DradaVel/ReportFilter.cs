/*
 * Holds just two report options, PrintCurrentDate and AdditionalTitle, as settable properties
 * visible to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DradaVel {
	[Guid("93F519AF-738D-4293-9B4B-9365463782F0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ReportFilter : IReportFilter {
		public bool PrintCurrentDate { get; set; }
		public string AdditionalTitle { get; set; }
	}
}
