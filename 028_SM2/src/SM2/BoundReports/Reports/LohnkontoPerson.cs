/*
 * The payroll account (Lohnkonto): per company its employees, each with the salary types of the year and their
 * monthly amounts and sum, and after the employees the company's recapitulation (the salary types summed over the
 * employees). Its data is the Company list of the report data provider, bound through one BindingSource.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using SM2.BIZ.Model;
using SM2.Reports;

namespace SM2.BoundReports.Reports
{
    public class LohnkontoPerson : ReportWithBindingSource<List<Company>>
    {
        internal static readonly string[] MonthCaptions = { "Lohnart", "Bezeichnung", "Jan", "Feb", "Mär", "Apr", "Mai", "Jun", "Jul", "Aug", "Sep", "Okt", "Nov", "Dez", "Total" };

        internal static readonly string[] MonthFields =
        {
            "Code", "Description", "January.Amount|{0:n2}", "February.Amount|{0:n2}", "March.Amount|{0:n2}", "April.Amount|{0:n2}", "May.Amount|{0:n2}",
            "June.Amount|{0:n2}", "July.Amount|{0:n2}", "August.Amount|{0:n2}", "September.Amount|{0:n2}", "October.Amount|{0:n2}",
            "November.Amount|{0:n2}", "December.Amount|{0:n2}", "Sum|{0:n2}"
        };

        private BindingSource bindingSource;

        public LohnkontoPerson()
        {
            InitializeComponent();
        }

        public LohnkontoPerson(ReportModel model) : base(model)
        {
            InitializeComponent();
        }

        /// <summary>The employees' bands; the recapitulation report follows them for each company.</summary>
        protected virtual bool WithEmployees => true;

        private void InitializeComponent()
        {
            bindingSource = new BindingSource { DataSource = typeof(Company) };
            ReportrBindingSource = bindingSource;
            Landscape = true;
            Bands.Add(ReportLayout.Band(new ReportHeaderBand(), ReportLayout.Caption(ReportModel?.GetReportname()), ReportLayout.Fields(60F, "Name", "Zip", "Town")));
            Bands.Add(new DetailBand { HeightF = 0F });
            if (WithEmployees)
            {
                var salaryCodes = new DetailReportBand { DataMember = "Employees.SalaryCodes", Level = 0 };
                salaryCodes.Bands.Add(ReportLayout.Band(new ReportHeaderBand(), ReportLayout.Captions(0F, MonthCaptions)));
                salaryCodes.Bands.Add(ReportLayout.Band(new DetailBand(), ReportLayout.Fields(0F, MonthFields)));
                var employees = new DetailReportBand { DataMember = "Employees", Level = 0 };
                employees.Bands.Add(ReportLayout.Band(new DetailBand(),
                    ReportLayout.Fields(0F, "PersNumber", "LastName", "FirstName", "SocialSecurityNr", "DateOfBirth|{0:dd.MM.yyyy}", "Department")));
                employees.Bands.Add(salaryCodes);
                Bands.Add(employees);
            }

            var recapitulation = new DetailReportBand { DataMember = "Recapitulation", Level = 1 };
            recapitulation.Bands.Add(ReportLayout.Band(new ReportHeaderBand(), ReportLayout.Caption("Rekapitulation"), ReportLayout.Captions(60F, MonthCaptions)));
            recapitulation.Bands.Add(ReportLayout.Band(new DetailBand(), ReportLayout.Fields(0F, MonthFields)));
            Bands.Add(recapitulation);
        }
    }

    /// <summary>The recapitulation of the payroll account alone: the salary types summed over the employees.</summary>
    public class LohnkontoPersonRekap : LohnkontoPerson
    {
        public LohnkontoPersonRekap()
        {
        }

        public LohnkontoPersonRekap(ReportModel model) : base(model)
        {
        }

        protected override bool WithEmployees => false;
    }

    /// <summary>The recapitulation of the salary types (the payroll account's recapitulation in the salary-type layout).</summary>
    public class LohnartenRekap : LohnkontoPersonRekap
    {
        public LohnartenRekap()
        {
        }

        public LohnartenRekap(ReportModel model) : base(model)
        {
        }
    }
}
