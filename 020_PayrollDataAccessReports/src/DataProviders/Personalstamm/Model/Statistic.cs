/*
 * Holds an employment's statistic classification: agreement, wage kind, education, position and
 * contract type as text, plus flags for the salary parts that apply.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Statistic
    {
        public string Lohnvereinbarung { get; set; }
        public string Lohnart { get; set; }
        public string Ausbildung { get; set; }
        public string BeruflicheStellung { get; set; }
        public string Vertragsart { get; set; }
        public bool Monatslohn { get; set; }
        /// <summary>
        /// Names start with an underscore because C# identifiers cannot begin with a digit; the
        /// flags mark 13th and 14th monthly salaries.
        /// </summary>
        public bool _13Monatslohn { get; set; }
        public bool _14Monatslohn { get; set; }
        public bool Stdlohn { get; set; }
        public bool FeiertagsEntsch { get; set; }
        public bool FerienVergütung { get; set; }
        public bool WeitereLohnbestandsteile { get; set; }
        public bool VerliehenesPersonal { get; set; }
        public bool StammPersonal { get; set; }
        public string Bezeichnung { get; set; }
        public string Profiling { get; set; }
    }
}
