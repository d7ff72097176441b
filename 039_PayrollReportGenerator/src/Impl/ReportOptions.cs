/*
 * Settings passed to report generation and to the report resolver. They hold the period and report
 * key, plus two nested option groups that are created by default, so they are not null unless set
 * to null.
 */
using Commons.API.Model;

namespace Payroll.ReportGenerator.Impl
{
    public class ReportOptions
    {
        public IReportPeriod Period { get; set; }
        public int ReportKey { get; set; }
        public SalaryCertificateOptions SalaryCertificateOptions { get; set; } = new SalaryCertificateOptions();
        public SalarySheetOptions SalarySheetOptions { get; set; } = new SalarySheetOptions();
    }


    public class SalaryCertificateOptions
    {
        public bool ProPerson { get; set; }

        public bool KeineQuellensteuerQuittung { get; set; }

        public bool StellenpensumUnterdrücken { get; set; }
        public bool AdressLeft { get; set; }
    }

    public class SalarySheetOptions
    {
        /// <summary>
        /// Defaults to true, while every other flag in these classes defaults to false.
        /// </summary>
        public bool NurMitAuszahlung { get; set; } = true;
        public bool VorMonatBeachten { get; set; }
    }
}
