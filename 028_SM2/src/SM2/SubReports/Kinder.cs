/*
 * Loads one employee's child rows just before printing: the master report's current EmplKey picks
 * the employee, and the report data service returns the rows that replace this report's data
 * source.
 */
using System;
using DevExpress.XtraReports.UI;
using SM2.BIZ.ioc;
using System.Windows.Forms;

namespace SM2.SubReports
{

	public partial class Kinder : DevExpress.XtraReports.UI.XtraReport
	{
		readonly SM2.BIZ.ReportDaten _reportDatenDao = Bootstrapper.GetInstance<SM2.BIZ.ReportDaten>();

		public Kinder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Kinder_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			object row = ((XtraReport)sender).MasterReport.GetCurrentColumnValue("EmplKey");
			// A null key converts to 0, so the lookup then runs for key 0.
			DataSource = _reportDatenDao.Kinder(Convert.ToInt32(row));
			Application.DoEvents();
		}
	}
}
