/*
 * Mutable holder for a date, a report and the mailing outcome.
 */
using System;
using System.Collections.Generic;
using Payroll.EmailService.Models;
using SM2.Reports;

namespace SM2.Wizards
{
	public class EmailSendEventArgs
	{
		public DateTime LLDate { get; set; }
		public IBasisReport Report {get; set;}
		/// <summary>
		/// This has no initializer, so the list stays null until it is assigned.
		/// </summary>
		public List<EmployeeMailState> EmployeeMailStates { get; set; }
		public Exception Exception { get; set; }
	}
}
