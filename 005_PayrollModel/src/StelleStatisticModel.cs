using Commons;
using Commons.API.i18n;

namespace Payroll.Model
{
    /// <summary>
    /// Statistics settings for one employment: nullable enum choices, a set of bool pay-component
    /// flags, and four Bezeichnung and four Profiling texts used to meet the two i18n interfaces.
    /// </summary>
    public class StelleStatisticModel : ModelBase<int>, I18nBezeichnung, I18nProfiling
    {
        public override int Id { get; set; }
        public int EmploymentId { get; set; }
        /// <summary>
        /// Each enum is nullable, so null means no choice was made, which is separate from any enum
        /// member.
        /// </summary>
        public Lohnvereinbarung? Lohnvereinbarung { get; set; }
        public LohnzahlungStatisticType? Lohnart { get; set; }
        public AusbildungType? Ausbildung { get; set; }
        public BeruflicheStellungType? BeruflicheStellung { get; set; }
        public int? Vertragsart { get; set; }
        public bool Monatslohn { get; set; }
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot start with a digit.
        /// </summary>
        public bool _13Monatslohn { get; set; }
        public bool Stdlohn { get; set; }
        public bool FeiertagsEntsch { get; set; }
        public bool FerienVergütung { get; set; }
        public bool WeitereLohnbestandsteile { get; set; }
        public bool _14Monatslohn { get; set; }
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
