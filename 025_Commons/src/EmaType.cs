/*
 * Defines the values 0 to 2, each with a LocalizedDescription. The mixed-case aliases Ahv, Fak and
 * Bvg share those values and carry none.
 */
namespace Commons
{
    using DevExpress.Xpo;

    public enum EmaType
    {
        [LocalizedDescription("EmaType_AHV", typeof(Commons.Properties.Resources))]
        AHV = 0,
        [LocalizedDescription("EmaType_FAK", typeof(Commons.Properties.Resources))]
        FAK = 1,
        [LocalizedDescription("EmaType_BVG", typeof(Commons.Properties.Resources))]
        BVG = 2,

        // Other names callers use for the same values.
        Ahv = AHV, Fak = FAK, Bvg = BVG
    }
    
}
