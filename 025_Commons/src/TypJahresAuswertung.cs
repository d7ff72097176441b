using Commons.Properties;

namespace Commons
{
    public enum TypJahresAuswertung
    {
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_Keine), typeof(Resources))]
        Keine = 0,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Beitrag), typeof(Resources))]
        AHV_Beitrag = 1,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Basis), typeof(Resources))]
        AHV_Basis = 2,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Lohn), typeof(Resources))]
        AHV_Lohn = 3,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Beitrag), typeof(Resources))]
        ALV_Beitrag = 4,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Basis), typeof(Resources))]
        ALV_Basis = 5,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Lohn), typeof(Resources))]
        ALV_Lohn = 6,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALVZ_Beitrag), typeof(Resources))]
        ALVZ_Beitrag = 7,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALVZ_Lohn), typeof(Resources))]
        ALVZ_Lohn = 8,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Beitrag), typeof(Resources))]
        BVG_Beitrag = 9,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Basis), typeof(Resources))]
        BVG_Basis = 10,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_FAK_Abzuege), typeof(Resources))]
        FAK_Abzuege = 12,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Beitrag), typeof(Resources))]
        KTG_Beitrag = 13,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Basis), typeof(Resources))]
        KTG_Basis = 14,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Lohn), typeof(Resources))]
        KTG_Lohn = 15,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG2_Lohn), typeof(Resources))]
        KTG2_Lohn = 16,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Beitrag), typeof(Resources))]
        UVG_Beitrag = 17,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Basis), typeof(Resources))]
        UVG_Basis = 18,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Lohn), typeof(Resources))]
        UVG_Lohn = 19,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Beitrag), typeof(Resources))]
        UVGZ_Beitrag = 20,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Basis), typeof(Resources))]
        UVGZ_Basis = 21,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Lohn), typeof(Resources))]
        UVGZ_Lohn = 22,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ2_Lohn), typeof(Resources))]
        UVGZ2_Lohn = 23,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Beitrag), typeof(Resources))]
        QST_Beitrag = 24,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Lohn), typeof(Resources))]
        QST_Lohn = 25,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Frei), typeof(Resources))]
        AHV_Frei = 26,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Frei), typeof(Resources))]
        ALV_Frei = 28,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_LohnAkt), typeof(Resources))]
        QST_LohnAkt = 30,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_SatzBest), typeof(Resources))]
        QST_SatzBest = 31,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Basis), typeof(Resources))]
        QST_Basis = 32,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_KorrLohn), typeof(Resources))]
        QST_KorrLohn = 33,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Tage), typeof(Resources))]
        QST_Tage = 34,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Korr), typeof(Resources))]
        QST_Korr = 35,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Lohn), typeof(Resources))]
        BVG_Lohn = 40
    }
}
