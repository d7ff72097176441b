/*
 * Maps rows of sal_verwandtschaftsgrad for Dapper.Contrib; key_verwandtschaftsgrad carries [Key],
 * so Contrib treats it as database-generated and leaves it out of inserts.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_verwandtschaftsgrad")]
    public class SalVerwandtschaftsgrad
    {
        [Key]
        public int key_verwandtschaftsgrad { get; set; }

        public string bezeichnung0 { get; set; }

        public string bezeichnung1 { get; set; }

        public string bezeichnung2 { get; set; }

        public string bezeichnung3 { get; set; }

        public string kuerzel { get; set; }

        public bool Deleted { get; set; }
    }
}
