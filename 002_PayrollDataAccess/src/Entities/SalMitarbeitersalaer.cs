/*
 * Maps a sal_mitarbeitersalaer row for Dapper.Contrib: a double Wert stored under the caller-set
 * key pair FK_MaStelle and Sortkey, with nullable date columns and insertuser and insertmachine
 * strings.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeitersalaer")]
    public class SalMitarbeitersalaer
    {
        [ExplicitKey]
        public int FK_MaStelle { get; set; }
        [ExplicitKey]
        public int Sortkey { get; set; }
        public double Wert { get; set; }
        public System.Nullable<DateTime> fromdate { get; set; }
        public System.Nullable<DateTime> todate { get; set; }
        public System.Nullable<DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
    }
}
