/*
 * Mutable holder that passes a date and a report together to export code.
 */
using System;
using SM2.Reports;

namespace SM2.Wizards
{
	public class ReportExportEventArgs
	{
		public DateTime LLDate { get; set; }
		public IBasisReport Report {get; set;}
	}
}
