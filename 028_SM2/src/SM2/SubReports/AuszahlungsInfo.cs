/*
 * The payouts subreport of the salary sheet: before it prints, the master report's current employee (EmplKey) and
 * salary run (parameter LohnLauf) pick the employee's payouts of that run from the payout list's data, shown as
 * account, bank and amount.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SM2.BIZ.ioc;
using SM2.BoundReports.Reports;

namespace SM2.SubReports
{
    public class AuszahlungsInfo : XtraReport
    {
        private readonly SM2.BIZ.ReportDaten _reportDatenDao = Bootstrapper.GetInstance<SM2.BIZ.ReportDaten>();

        public AuszahlungsInfo()
        {
            Bands.Add(ReportLayout.Band(new DetailBand(), ReportLayout.Fields(0F, "PayOffAccountNo", "PayOffBankname", "PayOffAmount|{0:n2}")));
            BeforePrint += AuszahlungsInfo_BeforePrint;
        }

        private void AuszahlungsInfo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var parameters = new ParameterCollection
            {
                new Parameter { Name = "MitarbeiterList", Value = new List<int> { Convert.ToInt32(MasterReport?.GetCurrentColumnValue("EmplKey")) } },
                new Parameter { Name = "LohnLauf", Value = MasterReport?.Parameters["LohnLauf"]?.Value }
            };
            DataSource = _reportDatenDao.GetReportData(parameters, Commons.ReportDataType.Auszahlungsliste);
        }
    }
}
