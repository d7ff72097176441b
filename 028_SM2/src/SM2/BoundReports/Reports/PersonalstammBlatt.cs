/*
 * The personnel master sheet (Personalstammblatt): per employee of the company the personal data, address,
 * position, insurance codes, withholding tax and payouts, one block per employee.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model;
using SM2.BIZ.Model;
using SM2.Reports;

namespace SM2.BoundReports.Reports
{
    public class PersonalstammBlatt : ReportWithBindingSource<List<Company>>
    {
        private BindingSource bindingSource;

        public PersonalstammBlatt()
        {
            InitializeComponent();
        }

        public PersonalstammBlatt(ReportModel model) : base(model)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The zero-height detail band prints nothing for the company itself. The Employees band
        /// repeats its four field rows, at 0, 50, 100 and 150, for each employee, and the nested
        /// Employees.Auszahlungen band lists that employee's payouts below them.
        /// </summary>
        private void InitializeComponent()
        {
            bindingSource = new BindingSource { DataSource = typeof(Company) };
            ReportrBindingSource = bindingSource;
            Bands.Add(ReportLayout.Band(new ReportHeaderBand(), ReportLayout.Caption(ReportModel?.GetReportname()), ReportLayout.Fields(60F, "Caption", "Address")));
            Bands.Add(new DetailBand { HeightF = 0F });
            var employees = new DetailReportBand { DataMember = "Employees", Level = 0 };
            employees.Bands.Add(ReportLayout.Band(new DetailBand(),
                ReportLayout.Fields(0F, "PersNr", "Anrede", "Titel", "Name", "Vorname", "Geburtsdatum|{0:dd.MM.yyyy}", "SozialVersNr"),
                ReportLayout.Fields(50F, "HeimAdresse.Strasse", "HeimAdresse.HouseNr", "HeimAdresse.PLZ", "HeimAdresse.Ort", "Nationalität", "Zivilstand", "Konfession", "Korrespondenzsprache"),
                ReportLayout.Fields(100F, "Stelle.Bezeichnung", "Stelle.Von|{0:dd.MM.yyyy}", "Stelle.Bis|{0:dd.MM.yyyy}", "Stelle.Pensum", "Stelle.Abteilung", "Stelle.Funktion"),
                ReportLayout.Fields(150F, "AHV.Code", "UVG.Code", "BVG.Code", "KTG.Code", "QstCode", "QstAbzug", "EMailPrivat")));
            var payouts = new DetailReportBand { DataMember = "Employees.Auszahlungen", Level = 0 };
            payouts.Bands.Add(ReportLayout.Band(new DetailBand(), ReportLayout.Fields(0F, "Auszahlungsart", "Zahlungstyp", "Clearing", "IBAN", "AuszahlungVon|{0:dd.MM.yyyy}")));
            employees.Bands.Add(payouts);
            Bands.Add(employees);
        }
    }
}
