/*
 * Holds one employee's identity, address and send result. StatusLog renders them as a single line:
 * bracketed PersNr, name, email, status description and error, ending in a newline so lines can be
 * concatenated.
 */
using System;
using Commons;

namespace Payroll.EmailService.Models
{
	public class EmployeeMailState
	{
		public Int32 PersId { get; set; }

		public string PersNr { get; set; }
		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string EmailAddress { get; set; }

		public SendMailStatus Status { get; set; }

		public String StatusLog
		{
			get => $"[{PersNr}] {LastName}, {FirstName}({EmailAddress}): {Status.Status.Description()} {Status.Error}{Environment.NewLine}";
		}


	}
}
