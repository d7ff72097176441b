using System.ComponentModel;
using System.Windows.Forms;

namespace PelriDor
{
	/// <summary>
	/// Description of TzMonthCalendar.
	/// </summary>
	public class TzMonthCalendar: System.Windows.Forms.MonthCalendar
	{
		public TzMonthCalendar()
		{
		}
	}
}
