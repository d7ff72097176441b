/*
 * Event data that carries one integer maximum for subscribers.
 */
using System;

namespace Payroll.MigrationService
{
	public class MaxEventArgs : EventArgs
	{
		public MaxEventArgs(int max)
		{
			Max = max;
		}
		
		public int Max { get; set; }
	}
}
