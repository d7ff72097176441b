/*
 * Maps a sal_resLcDynBez row for Dapper.Contrib: four numbered texts for a pair of lohncodenr and
 * code, with optional insert fields. The key is the identity column, so nothing here prevents two
 * rows from having the same pair.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_resLcDynBez")]
    public class SalResLcDynBez
    {
        [Key]
        public int key_resLcDynBez { get; set; }
        public int lohncodenr { get; set; }
        public int code { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public Nullable<System.DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
    }
}
