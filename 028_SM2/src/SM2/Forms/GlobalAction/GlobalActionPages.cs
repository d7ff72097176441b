/*
 * Internal list of thirteen pages; AHV is 0 and the default, BUR is 12.
 */
using CommonsUI;

namespace SM2.Forms.GlobalAction
{
    enum GlobalActionPages
    {
        AHV,
        UVG,
        UVGZ,
        UVGZ2,
        KTG,
        KTG2,
        BVG,
        BVG2,
        PK,
        StelleLohncodes,
        FAK,
        Firmakonto,
        BUR,
    }
}
