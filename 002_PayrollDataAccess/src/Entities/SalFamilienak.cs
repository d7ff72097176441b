/*
 * Maps a row of sal_familienak through Dapper.Contrib: a bezeichnung, a set of int-typed table and
 * qst_ options, an optional fk_versicherung, a fromdate to todate range and insert audit columns
 * for date, user and machine.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_familienak")]
    public class SalFamilienak
    {
        /// <summary>
        /// Generated on insert; Dapper.Contrib's Insert returns the new value.
        /// </summary>
        [Key] public int key_familienak { get; set; }
        public string bezeichnung { get; set; }
        public int tabellenorientiert { get; set; }
        public int private_tabelle { get; set; }
        public int qst_prozenttabellen { get; set; }
        public int qst_frankentabellen { get; set; }
        public int qst_keinekirchsteuer { get; set; }
        public int qst_nurkirchsteuer { get; set; }
        public int qst_berechnungstur { get; set; }
        public int? fk_versicherung { get; set; }
        public DateTime fromdate { get; set; }
        public DateTime todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
    }
}
