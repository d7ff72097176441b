
/*
 * Turns a dynamic record of boolean flags into a section number string by checking the flags in a
 * fixed order and returning the first one that is set, or an empty string when the record is null
 * or no flag is set.
 */
namespace Payroll.DataAccess.Dao
{
    public class LauweisLoaDaoBase
    {
        /// <summary>
        /// Members of f are resolved at runtime, so each flag it reads must exist and be usable as
        /// a bool.
        /// </summary>
        protected static string MapSalLauweisLoa(dynamic f)
        {
            if (f == null) return string.Empty;

            // The first flag that is set gives the section number
            if (f.LA_1) return "1";
            if (f.LA_21) return "2.1";
            if (f.LA_22) return "2.2";
            if (f.LA_23) return "2.3";
            if (f.LA_3) return "3";
            if (f.LA_4) return "4";
            if (f.LA_5) return "5";
            if (f.LA_6) return "6";
            if (f.LA_7) return "7";
            if (f.LA_8) return "8";
            if (f.LA_9) return "9";
            if (f.LA_101) return "10.1";
            if (f.LA_102) return "10.2";
            if (f.LA_11) return "11";
            if (f.LA_12) return "12";

            // LA_13 group (13.1.1, 13.1.2, 13.2.1, 13.2.2, 13.2.3, 13.3)
            if (f.LA_1311) return "13.1.1";
            if (f.LA_1312) return "13.1.2";
            if (f.LA_1321) return "13.2.1";
            if (f.LA_1322) return "13.2.2";
            if (f.LA_1323) return "13.2.3";
            if (f.LA_133) return "13.3";

            if (f.LA_14) return "14";
            if (f.LA_15) return "15";
            return string.Empty;
        }
    }
}
