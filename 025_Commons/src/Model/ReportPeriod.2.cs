/*
 * Identifies the period a report belongs to: a report type plus either a salary cycle or a year.
 * The base constructor is internal, so outside code creates periods through the two subclasses,
 * each of which fixes the type and leaves the other field null. The subclasses compare by value,
 * so equal periods act as one dictionary key or set entry.
 */
using Commons.API.Model;

namespace Commons.Model
{
    public class ReportPeriod : IReportPeriod
    {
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

    public class SalarySheetReportPeriod : ReportPeriod
    {
        public SalarySheetReportPeriod(int salaryCycle) : base(ReportLinkedServiceType.SalarySheet, salaryCycle, null)
        {
        }

        public override bool Equals(object obj)
        {
            // Requires the exact runtime type, so a further subclass never equals this one; the
            // Type check always passes between two instances because the constructor fixes it.
            if (obj != null && typeof(SalarySheetReportPeriod) == obj.GetType())
            {
                if (this.Type.Equals(((SalarySheetReportPeriod) obj).Type))
                {
                    if (this.SalaryCycle.Equals(((SalarySheetReportPeriod) obj).SalaryCycle))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Agrees with Equals: SalarySheetReportPeriod(7) built twice yields the same Type hash
            // XORed with 7.
            return this.Type.GetHashCode() ^ this.SalaryCycle.GetHashCode();
        }

        public override string ToString()
        {
            return $"SalarySheetReportPeriod[salaryCycleId:{this.SalaryCycle}]";
        }
    }
    
    public class SalaryCertificateReportPeriod : ReportPeriod
    {
        public SalaryCertificateReportPeriod(int year) : base(ReportLinkedServiceType.SalaryCertificate, null, year)
        {
        }
        
        public override bool Equals(object obj)
        {
            // Same rule as above, keyed on Year: instances built with the same year are equal, and
            // different years never are.
            if (obj != null && typeof(SalaryCertificateReportPeriod) == obj.GetType())
            {
                if (this.Type.Equals(((SalaryCertificateReportPeriod) obj).Type))
                {
                    if (this.Year.Equals(((SalaryCertificateReportPeriod) obj).Year))
                    {
                        return true;
                    }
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
            return $"SalaryCertificateReportPeriod[Year:{this.Year}]";
        }
    }
}
