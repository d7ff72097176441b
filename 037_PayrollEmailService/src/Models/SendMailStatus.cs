/*
 * Result of one send attempt: its status and error text, with ToString formatting both for
 * logging.
 */
using Commons;

namespace Payroll.EmailService.Models
{
	public class SendMailStatus
	{
		public SendStatus Status { get; set; }

		public string Error { get; set; }

		public override string ToString()
		{
			return $"SendMailStatus[{Status},{Error}]";
		}
	}
}
