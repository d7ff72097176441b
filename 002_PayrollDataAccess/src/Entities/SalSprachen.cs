/*
 * Maps a sal_Sprachen lookup row for Dapper.Contrib: a database-generated key, four numbered
 * texts, a short code and a Vorgabe flag whose null is distinct from false.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_Sprachen")]
    public class SalSprachen
    {
        [Key]
        public int Key_Sprache { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public Nullable<bool> Vorgabe { get; set; }
    }
}
