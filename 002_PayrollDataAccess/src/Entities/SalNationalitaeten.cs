/*
 * Maps a sal_nationalitaeten lookup row for Dapper.Contrib, with a database-generated key, four
 * numbered texts bezeichnung0 to bezeichnung3, a short code, an ISO code and audit dates.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_nationalitaeten")]
    public class SalNationalitaeten
    {
        [Key]
        public int key_nationalitaet { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime fromdate { get; set; }
        public DateTime todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string isocode { get; set; }
        /// <summary>
        /// A plain bool, so a row is either flagged or not; GetAll returns flagged rows too.
        /// </summary>
        public bool deleted { get; set; }
    }
}
