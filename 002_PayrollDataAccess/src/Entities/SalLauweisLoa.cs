/*
 * Maps a row of sal_lauweis_loa: for one fk_loa, a set of boolean LA_ flags named by numbered
 * codes, a bemerkung, and four indexed texts each for LA_14 and LA_15, the only two flags that
 * carry their own labels.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_lauweis_loa")]
    public class SalLauweisLoa
    {
        /// <summary>
        /// [Key] makes fk_loa the column that Get, Update and Delete locate the row by;
        /// Dapper.Contrib also treats it as generated and leaves it out of Insert.
        /// </summary>
        [Key]
        public int fk_loa { get; set; }
        public bool LA_1 { get; set; }
        public bool LA_21 { get; set; }
        public bool LA_22 { get; set; }
        public bool LA_23 { get; set; }
        public bool LA_3 { get; set; }
        public bool LA_4 { get; set; }
        public bool LA_5 { get; set; }
        public bool LA_6 { get; set; }
        public bool LA_7 { get; set; }
        public bool LA_8 { get; set; }
        public bool LA_9 { get; set; }
        public bool LA_101 { get; set; }
        public bool LA_102 { get; set; }
        public bool LA_11 { get; set; }
        public bool LA_12 { get; set; }
        public bool LA_1311 { get; set; }
        public bool LA_1312 { get; set; }
        public bool LA_1321 { get; set; }
        public bool LA_1322 { get; set; }
        public bool LA_1323 { get; set; }
        public bool LA_133 { get; set; }
        public string bemerkung { get; set; }
        public bool LA_14 { get; set; }
        public bool LA_15 { get; set; }
        /// <summary>
        /// The labels are indexed 0 to 3, in the same order as the Bezeichnung columns of the
        /// I18nBezeichnung entities.
        /// </summary>
        public string LA_15_Bezeichnung0 { get; set; }
        public string LA_15_Bezeichnung1 { get; set; }
        public string LA_15_Bezeichnung2 { get; set; }
        public string LA_15_Bezeichnung3 { get; set; }
        public string LA_14_Bezeichnung0 { get; set; }
        public string LA_14_Bezeichnung1 { get; set; }
        public string LA_14_Bezeichnung2 { get; set; }
        public string LA_14_Bezeichnung3 { get; set; }
    }
}
