/*
 * Public enum with two pages: Lohnläufe is 0, SpezielleLL is 1.
 */
namespace SM2.Forms.Lohnlaufplanung
{
    public enum LLPlanungPages
    {
        Lohnläufe,
        SpezielleLL,
    }
}
