/*
 * Maps a sal_mitarbeiterreslohncode row for Dapper.Contrib: an integer ResLohncodeWert stored
 * under the caller-set key pair fk_Mastelle and ResLohncodeNr, so Update and Delete address one
 * number for one fk_Mastelle.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeiterreslohncode")]
    public class SalMitarbeiterreslohncode
    {
        [ExplicitKeyAttribute]
        public int fk_Mastelle { get; set; }
        [ExplicitKeyAttribute]
        public int ResLohncodeNr { get; set; }
        public int ResLohncodeWert { get; set; }
        public System.Nullable<DateTime> fromdate { get; set; }
        public System.Nullable<DateTime> todate { get; set; }
        public System.Nullable<DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
    }
}
