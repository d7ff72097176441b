/*
 * Event data that carries one progress message for subscribers.
 */
using System;

namespace Payroll.MigrationService
{
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs(String message)
		{
			Message = message;
		}

		public String Message { get; set; }
	}
}
