/*
 * Identifies which period a report belongs to: a salary sheet is keyed by a salary cycle and a
 * salary certificate by a year, both stored in the shared ReportPeriod with the other value left
 * null. The subclasses give value equality, so periods can be compared and used as dictionary or
 * set keys, and ReportState pairs such a period with an employee id, the report bytes and an error
 * text.
 */
using Commons.API.Model;
using System;

namespace Commons.Model
{
    public class ReportPeriod : IReportPeriod
    {
        /// <summary>
        /// Internal, so only classes in this assembly can derive from ReportPeriod; each subclass
        /// passes the fixed Type for its kind.
        /// </summary>
        internal ReportPeriod(ReportLinkedServiceType type, int? salaryCycle, int? year)
        {
            Type = type;
            SalaryCycle = salaryCycle;
            Year = year;
        }

        public ReportLinkedServiceType Type { get; }
        public int? SalaryCycle { get; }
        public int? Year { get; }
    }

    public class SalarySheetReportPeriod(int salaryCycle) : ReportPeriod(ReportLinkedServiceType.SalarySheet, salaryCycle, null)
    {
        public override bool Equals(object obj)
        {
            // Equality requires the exact runtime type, so an instance of a further subclass never
            // equals this one; then Type and SalaryCycle must match.
            if(obj != null && typeof(SalarySheetReportPeriod) == obj.GetType())
            {
                if(this.Type.Equals(((SalarySheetReportPeriod)obj).Type))
                {
                    return this.SalaryCycle.Equals(((SalarySheetReportPeriod)obj).SalaryCycle);
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Matches Equals: equal periods share Type and SalaryCycle and so hash alike; Year is
            // always null here and plays no part.
            return this.Type.GetHashCode() ^ this.SalaryCycle.GetHashCode();
        }

        public override string ToString()
        {
            return $"SalarySheetReportPeriod[salaryCycleId:{SalaryCycle}]";
        }
    }

    public class SalaryCertificateReportPeriod(int year) : ReportPeriod(ReportLinkedServiceType.SalaryCertificate, null, year)
    {
        public override bool Equals(object obj)
        {
            if (obj != null && typeof(SalaryCertificateReportPeriod) == obj.GetType())
            {
                if (this.Type.Equals(((SalaryCertificateReportPeriod)obj).Type))
                {
                    return this.Year.Equals(((SalaryCertificateReportPeriod)obj).Year);
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return this.Type.GetHashCode() ^ this.Year.GetHashCode();
        }

        public override string ToString()
        {
            return $"SalaryCertificateReportPeriod[Year:{Year}]";
        }
    }

    public class ReportState : IReportState
    {
        public int EmployeeId { get; set; }
        public IReportPeriod ReportPeriod { get; set; }
        public byte[] ReportData { get; set; }
        public string Error { get; set; }
    }
}
