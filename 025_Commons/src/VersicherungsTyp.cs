/*
 * Kinds numbered from BVG = 1, so AUSGLEICHSKASSE is 2, INDIVIDUALTABELLE 3 and QUELLENSTEUER 4;
 * no member has the value 0, so default(VersicherungsTyp) is unnamed.
 */
using Commons.Properties;

namespace Commons
{
    public enum VersicherungsTyp
    {
        [LocalizedDescription(nameof(Resources.VersicherungsTyp_BVG), typeof(Resources))]
        BVG = 1,

        [LocalizedDescription(nameof(Resources.VersicherungsTyp_AUSGLEICHSKASSE), typeof(Resources))]
        AUSGLEICHSKASSE,

        [LocalizedDescription(nameof(Resources.VersicherungsTyp_INDIVIDUALTABELLE), typeof(Resources))]
        INDIVIDUALTABELLE,

        [LocalizedDescription(nameof(Resources.VersicherungsTyp_QUELLENSTEUER), typeof(Resources))]
        QUELLENSTEUER
    }
}
