/*
 * Maps a sal_ortschaften place row for Dapper.Contrib, with a database-generated key, postal code,
 * place name, canton and country text, municipality number and name, and audit dates. Other
 * entities here point to it through their Computed SalOrtschaften properties.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_ortschaften")]
    public class SalOrtschaften
    {
        [Key]
        public int key_plzortnr { get; set; }

        public string plz { get; set; }

        public string ort { get; set; }

        public string kt { get; set; }

        public string land { get; set; }

        public System.DateTime fromdate { get; set; }

        public System.DateTime todate { get; set; }

        public System.DateTime insertdate { get; set; }

        public string insertuser { get; set; }

        public string insertmachine { get; set; }

        public int GDENr { get; set; }

        /// <summary>
        /// fk_kanton is a nullable id beside the text column kt, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public Nullable<int> fk_kanton { get; set; }

        public Nullable<int> zusatzZiffer { get; set; }

        public string gemeinde { get; set; }

        /// <summary>
        /// deleted and Manuell are bool?, so null is a third state beside true and false.
        /// </summary>
        public Nullable<bool> deleted { get; set; }

        public System.DateTime update { get; set; }

        public Nullable<bool> Manuell { get; set; }
    }
}
