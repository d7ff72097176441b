/*
 * Holds one aggregated accounting row without an employee key, firm key or client print fields. It
 * carries the Soll and Haben account and cost-centre keys, numbers and texts, the View3 and View4
 * details, the summed Amount, and SHFaktor with the active flags.
 */
namespace Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST.Model
{
    public class AggregatedFibuDetailohneKSTModel
    {
        public int FibuSollKey { get; set; }
        public int FibuHabenKey { get; set; }
        /// <summary>
        /// A double, so sums of many amounts can carry binary rounding differences; for example,
        /// 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double Amount { get; set; }
        public int KstSollKey { get; set; }
        public int KstHabenKey { get; set; }

        public string FibuSollNo { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHabenNo { get; set; }
        public string FibuHaben { get; set; }
        public string KstSollNo { get; set; }
        public string KstSoll { get; set; }
        public string KstHabenNo { get; set; }
        public string KstHaben { get; set; }

        public int View3HabenKey { get; set; }
        public string View3HabenNo { get; set; }
        public string View3Haben { get; set; }

        public int View3SollKey { get; set; }
        public string View3SollNo { get; set; }
        public string View3Soll { get; set; }

        public int View4HabenKey { get; set; }
        public string View4HabenNo { get; set; }
        public string View4Haben { get; set; }

        public int View4SollKey { get; set; }
        public string View4SollNo { get; set; }
        public string View4Soll { get; set; }
        public string View3SollValue { get; set; }
        public string View3HabenValue { get; set; }
        public string View4SollValue { get; set; }
        public string View4HabenValue { get; set; }

        //Flip Factors
        public int SHFaktor { get; set; }
        /// <summary>
        /// The four active flags are ints rather than booleans and are 0 when not set.
        /// </summary>
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; }
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }
    }
}
