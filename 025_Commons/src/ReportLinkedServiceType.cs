/*
 * Two service types with implicit values, SalarySheet 0 and SalaryCertificate 1; IReportPeriod and
 * IReport use them.
 */
using Commons.Properties;

namespace Commons
{
    public enum ReportLinkedServiceType
    {
        [LocalizedDescription(nameof(Resources.ReportLinkedServiceType_SalarySheet), typeof(Resources))]
        SalarySheet,

        [LocalizedDescription(nameof(Resources.ReportLinkedServiceType_SalaryCertificate), typeof(Resources))]
        SalaryCertificate
    }
}
