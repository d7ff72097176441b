/*
 * Maps a sal_stellestat row for Dapper.Contrib, with a database-generated key and fk_Stelle_Key.
 * It holds nullable classification codes, a set of bool flags, and Bezeichnung and Profiling texts
 * in four numbered variants each.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_stellestat")]
    public class SalStellestat
    {
        [Key]
        public int key_stellestat { get; set; }
        public int fk_Stelle_Key { get; set; } = 0;
        public int? Lohnvereinbarung { get; set; } = null;
        public int? Lohnart { get; set; } = null;
        public int? Ausbildung { get; set; } = null;
        public int? BeruflicheStellung { get; set; } = null;
        public int? Vertragsart { get; set; } = null;
        /// <summary>
        /// The flags have no null state, so a new object writes false for each flag it does not
        /// set.
        /// </summary>
        public bool Monatslohn { get; set; }
        public bool P_13Monatslohn { get; set; }
        public bool P_14Monatslohn { get; set; }
        public bool Stdlohn { get; set; }
        public bool FeiertagsEntsch { get; set; }
        /// <summary>
        /// The property name has a non-ASCII letter, and the column must have exactly that name for
        /// reads and writes to match.
        /// </summary>
        public bool FerienVergütung { get; set; }
        public bool WeitereLohnbestandsteile { get; set; }
        public bool VerliehenesPersonal { get; set; }
        public bool StammPersonal { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Profiling0 { get; set; }
        public string Profiling1 { get; set; }
        public string Profiling2 { get; set; }
        public string Profiling3 { get; set; }
    }

}
