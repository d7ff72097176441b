/*
 * Holds one salary code's run keys, dates and amounts for two payroll runs, copied from a
 * DifferenzenModel row. The code key and caption are fixed at construction, while the run and
 * amount values stay settable.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Differenzen.Model
{
    public class SalaryPosition
    {
        public int SalCodeKey { get; }
        public string SalCodeCaption { get; }
        public int ParRunKey_A { get; set; }
        public int ParRunKey_B { get; set; }
        public DateTime ParRunDate_A { get; set; }
        public DateTime ParRunDate_B { get; set; }
        public double JobAmount_A { get; set; }
        public double JobAmount_B { get; set; }
        public double JobAmount_Diff { get; set; }

        /// <summary>
        /// Each value is copied unchanged; nothing is computed or recalculated here.
        /// </summary>
        public SalaryPosition(DifferenzenModel source)
        {
            SalCodeKey = source.SalCodeKey;
            SalCodeCaption = source.SalCodeCaption;

            ParRunKey_A = source.ParRunKey_A;
            ParRunKey_B = source.ParRunKey_B;
            ParRunDate_A = source.ParRunDate_A;
            ParRunDate_B = source.ParRunDate_B;
            JobAmount_A = source.JobAmount_A;
            JobAmount_B = source.JobAmount_B;
            JobAmount_Diff = source.JobAmount_Diff;
        }
    }
}
