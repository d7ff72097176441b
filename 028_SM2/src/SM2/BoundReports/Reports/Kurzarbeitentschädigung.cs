/*
 * The short-time work compensation (Kurzarbeitsentschädigung) of a salary run: per employee the AHV salary sum,
 * workload and whether the employee is ALV-insured or has given notice, under the company's address.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model;
using SM2.BIZ.Model;
using SM2.Reports;

namespace SM2.BoundReports.Reports
{
    /// <summary>
    /// Laid out entirely in code; both constructors build the same bands.
    /// </summary>
    public class Kurzarbeitentschädigung : ReportWithBindingSource<List<KurzarbeitEntry>>
    {
        private BindingSource bindingSource;

        public Kurzarbeitentschädigung()
        {
            InitializeComponent();
        }

        public Kurzarbeitentschädigung(ReportModel model) : base(model)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header captions and the detail band's bound cells pair up by position, so a column
        /// that is added or moved must change both lists. Geburtsdatum prints as dd.MM.yyyy,
        /// Arbeitspensum without decimals and AHVLohnSumme with two.
        /// </summary>
        private void InitializeComponent()
        {
            bindingSource = new BindingSource { DataSource = typeof(KurzarbeitEntry) };
            ReportrBindingSource = bindingSource;
            Landscape = true;
            Bands.Add(ReportLayout.Band(new ReportHeaderBand(), ReportLayout.Caption(ReportModel?.GetReportname()),
                ReportLayout.Fields(60F, "ClientCaption", "ClientStreet", "ClientZip", "ClientCity", "LohnlaufBezeichnung"),
                ReportLayout.Captions(120F, "Name", "Vorname", "AHV-Nr.", "Geburtsdatum", "Pensum", "AHV-Lohnsumme", "ALV-pflichtig", "Gekündigt")));
            Bands.Add(ReportLayout.Band(new DetailBand(),
                ReportLayout.Fields(0F, "Name", "Vorname", "AHVNr", "Geburtsdatum|{0:dd.MM.yyyy}", "Arbeitspensum|{0:n0}", "AHVLohnSumme|{0:n2}", "ALVPflichtig", "Gekündigt")));
        }
    }
}
