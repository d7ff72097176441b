/*
 * Maps a sal_Titel lookup row for Dapper.Contrib: a database-generated key, four numbered texts, a
 * short code and a Deleted flag that GetAll does not filter on.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_Titel")]
    public class SalTitel
    {
        [Key]
        public int Key_Titel { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public bool Deleted { get; set; }
    }
}
