/*
 * Kinds of yearly evaluation rows, with explicit integer values from Keine = 0 up to 94. The low
 * range is grouped by prefix, often as Beitrag, Basis and Lohn in ascending order, and leaves
 * gaps. Members from 41 on give their resource keys as string literals instead of nameof. The
 * alias names declared after the members reuse those values, so one number can go by several
 * names, sometimes under a different prefix.
 */
using Commons.Properties;

namespace Commons
{
    /// <summary>
    /// Values are written out, so they do not depend on member order; an integer with no member,
    /// such as 11, still casts to this type, but Enum.IsDefined returns false for it.
    /// </summary>
    public enum TypJahresAuswertung
    {
        /// <summary>
        /// Keine is 0, so default(TypJahresAuswertung) and any field never assigned read as Keine.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_Keine), typeof(Resources))]
        Keine = 0,

        /// <summary>
        /// AHV runs Beitrag 1, Basis 2, Lohn 3; the alias AHV declared below equals AHV_Lohn, which
        /// is 3, not 1.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Beitrag), typeof(Resources))]
        AHV_Beitrag = 1,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Basis), typeof(Resources))]
        AHV_Basis = 2,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Lohn), typeof(Resources))]
        AHV_Lohn = 3,

        /// <summary>
        /// ALV repeats the AHV pattern at 4, 5 and 6.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Beitrag), typeof(Resources))]
        ALV_Beitrag = 4,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Basis), typeof(Resources))]
        ALV_Basis = 5,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Lohn), typeof(Resources))]
        ALV_Lohn = 6,

        /// <summary>
        /// ALVZ has Beitrag 7 and Lohn 8 but no Basis member, so the three-step pattern breaks
        /// here.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALVZ_Beitrag), typeof(Resources))]
        ALVZ_Beitrag = 7,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALVZ_Lohn), typeof(Resources))]
        ALVZ_Lohn = 8,

        /// <summary>
        /// BVG has Beitrag 9 and Basis 10 here, while BVG_Lohn sits far below at 40; the alias BVG
        /// resolves to 40.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Beitrag), typeof(Resources))]
        BVG_Beitrag = 9,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Basis), typeof(Resources))]
        BVG_Basis = 10,

        /// <summary>
        /// 11 is skipped, so FAK_Abzuege is 12.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_FAK_Abzuege), typeof(Resources))]
        FAK_Abzuege = 12,

        /// <summary>
        /// KTG runs from 13 to 16, with KTG2_Lohn after KTG_Lohn; the aliases KTG and Ktg both mean
        /// 15, and KTG_BETRAG means 13.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Beitrag), typeof(Resources))]
        KTG_Beitrag = 13,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Basis), typeof(Resources))]
        KTG_Basis = 14,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG_Lohn), typeof(Resources))]
        KTG_Lohn = 15,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_KTG2_Lohn), typeof(Resources))]
        KTG2_Lohn = 16,

        /// <summary>
        /// UVG takes 17 to 19; the aliases UVG and UVG_Zeit both mean UVG_Lohn, which is 19.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Beitrag), typeof(Resources))]
        UVG_Beitrag = 17,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Basis), typeof(Resources))]
        UVG_Basis = 18,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVG_Lohn), typeof(Resources))]
        UVG_Lohn = 19,

        /// <summary>
        /// UVGZ takes 20 to 23; the aliases UVGZ, UVGZ_Pflichtig and UVZ mean UVGZ_Lohn (22), and
        /// UVZ_BETRAG means UVGZ_Beitrag (20).
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Beitrag), typeof(Resources))]
        UVGZ_Beitrag = 20,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Basis), typeof(Resources))]
        UVGZ_Basis = 21,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ_Lohn), typeof(Resources))]
        UVGZ_Lohn = 22,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_UVGZ2_Lohn), typeof(Resources))]
        UVGZ2_Lohn = 23,

        /// <summary>
        /// QST_Beitrag is 24; the aliases Quellensteuer and SteuerbetragQST_QSKanton resolve here,
        /// not to the member QST = 68, so a caller that picks Quellensteuer gets 24.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Beitrag), typeof(Resources))]
        QST_Beitrag = 24,

        /// <summary>
        /// QST_Lohn is 25; QSTSteuerbarerLohn and QstTrans are aliases for it.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_Lohn), typeof(Resources))]
        QST_Lohn = 25,

        /// <summary>
        /// AHV_Frei is 26 and ALV_Frei is 28, leaving 27 and 29 without a member;
        /// Nachzahlung_BVG_AHV and Nachzahlung_AHV_ALV_UV are aliases for these two.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_AHV_Frei), typeof(Resources))]
        AHV_Frei = 26,

        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_ALV_Frei), typeof(Resources))]
        ALV_Frei = 28,

        /// <summary>
        /// The QST block resumes at 30 and runs without gaps to QST_Korr = 35.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_QST_LohnAkt), typeof(Resources))]
        QST_LohnAkt = 30,

        /// <summary>
        /// QST_SatzBest (31) can also be reached as JahresTotal, _31QSTSB and QstEven.
        /// </summary>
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

        /// <summary>
        /// 36 to 39 have no member; BVG_Lohn = 40 is the last member whose key uses nameof.
        /// </summary>
        [LocalizedDescription(nameof(Resources.TypJahresAuswertung_BVG_Lohn), typeof(Resources))]
        BVG_Lohn = 40,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("TypJahresAuswertung_AHV_ohne_Minimaljahreslohn", typeof(Resources))]
        AHV_ohne_Minimaljahreslohn = 41,
        /// <summary>
        /// As for the member above, the resource key is a string literal, so the compiler does not
        /// check that Resources has a matching entry; renaming that entry requires changing this
        /// text by hand.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_AHV_nicht_abgerechnetes_Vorjahr", typeof(Resources))]
        AHV_nicht_abgerechnetes_Vorjahr = 42,
        [LocalizedDescription("TypJahresAuswertung_Kapitalleistung", typeof(Resources))]
        Kapitalleistung = 43,
        [LocalizedDescription("TypJahresAuswertung_AHV_Korrektur", typeof(Resources))]
        AHV_Korrektur = 44,
        [LocalizedDescription("TypJahresAuswertung_AHV_Korrektur_nicht_abgerechnetes_Vorjahr", typeof(Resources))]
        AHV_Korrektur_nicht_abgerechnetes_Vorjahr = 45,
        [LocalizedDescription("TypJahresAuswertung_AHV_RentnerJahresmeldung_erfasst", typeof(Resources))]
        AHV_RentnerJahresmeldung_erfasst = 46,
        [LocalizedDescription("TypJahresAuswertung_AHV_No_UVG", typeof(Resources))]
        AHV_No_UVG = 47,
        [LocalizedDescription("TypJahresAuswertung_AHV_RentnerJahresmeldung_nicht_erfasst", typeof(Resources))]
        AHV_RentnerJahresmeldung_nicht_erfasst = 48,
        [LocalizedDescription("TypJahresAuswertung_NotBestimmtAHV", typeof(Resources))]
        NotBestimmtAHV = 49,
        [LocalizedDescription("TypJahresAuswertung_AMC_Taggeld", typeof(Resources))]
        AMC_Taggeld = 50,
        [LocalizedDescription("TypJahresAuswertung_AMC_Lohnfortzahlung", typeof(Resources))]
        AMC_Lohnfortzahlung = 51,
        [LocalizedDescription("TypJahresAuswertung_AMC_Korrektur", typeof(Resources))]
        AMC_Korrektur = 52,
        /// <summary>
        /// KtgArbeitgeber (53) and KtgArbeitnehmer (54) stand apart from the KTG block at 13 to 16.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_KtgArbeitgeber", typeof(Resources))]
        KtgArbeitgeber = 53,
        [LocalizedDescription("TypJahresAuswertung_KtgArbeitnehmer", typeof(Resources))]
        KtgArbeitnehmer = 54,
        /// <summary>
        /// UVG members resume at 55 to 57, far from the block at 17 to 19.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_UVG_nicht_abgerechnetes_Vorjahr", typeof(Resources))]
        UVG_nicht_abgerechnetes_Vorjahr = 55,
        [LocalizedDescription("TypJahresAuswertung_UVG_Korrektur", typeof(Resources))]
        UVG_Korrektur = 56,
        [LocalizedDescription("TypJahresAuswertung_UVG_Jahresupdate", typeof(Resources))]
        UVG_Jahresupdate = 57,
        [LocalizedDescription("TypJahresAuswertung_Koordinationsabzug_Zeit", typeof(Resources))]
        Koordinationsabzug_Zeit = 58,
        /// <summary>
        /// UVGZ members resume at 59 to 63.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_UVGZ_nicht_abgerechnetes_Vorjahr", typeof(Resources))]
        UVGZ_nicht_abgerechnetes_Vorjahr = 59,
        [LocalizedDescription("TypJahresAuswertung_UVGZ_Korrektur", typeof(Resources))]
        UVGZ_Korrektur = 60,
        [LocalizedDescription("TypJahresAuswertung_UVGZ_Freiwillig", typeof(Resources))]
        UVGZ_Freiwillig = 61,
        [LocalizedDescription("TypJahresAuswertung_UVGZ_Pflichtig_Zeit", typeof(Resources))]
        UVGZ_Pflichtig_Zeit = 62,
        [LocalizedDescription("TypJahresAuswertung_UVGZ_Koordination_Zeit", typeof(Resources))]
        UVGZ_Koordination_Zeit = 63,
        [LocalizedDescription("TypJahresAuswertung_BVG_TeilweiseVolljaehrig", typeof(Resources))]
        BVG_TeilweiseVolljaehrig = 64,
        [LocalizedDescription("TypJahresAuswertung_BVG_FreiwilligVersichert", typeof(Resources))]
        BVG_FreiwilligVersichert = 65,
        /// <summary>
        /// FAK = 66 is a different value from FAK_Abzuege (12); the alias Fak is declared equal to
        /// this member.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_FAK", typeof(Resources))]
        FAK = 66,
        [LocalizedDescription("TypJahresAuswertung_FakZulage", typeof(Resources))]
        FakZulage = 67,
        /// <summary>
        /// QST = 68 shares its prefix with the block from 24 to 35 but none of its values, and no
        /// alias points at it.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_QST", typeof(Resources))]
        QST = 68,
        [LocalizedDescription("TypJahresAuswertung_QST_mit_Monatslohn", typeof(Resources))]
        QST_mit_Monatslohn = 69,
        [LocalizedDescription("TypJahresAuswertung_QST_mit_Wochengeld", typeof(Resources))]
        QST_mit_Wochengeld = 70,
        [LocalizedDescription("TypJahresAuswertung_QST_Abzug", typeof(Resources))]
        QST_Abzug = 71,
        [LocalizedDescription("TypJahresAuswertung_QST_MonatslohnVorhergehend", typeof(Resources))]
        QST_MonatslohnVorhergehend = 72,
        [LocalizedDescription("TypJahresAuswertung_QST_MonatslohnVorhergehendMitKorrektur", typeof(Resources))]
        QST_MonatslohnVorhergehendMitKorrektur = 73,
        [LocalizedDescription("TypJahresAuswertung_QST_Fabs", typeof(Resources))]
        QST_Fabs = 74,
        [LocalizedDescription("TypJahresAuswertung_QstCrossborderTaxableIncomeEmployee", typeof(Resources))]
        QstCrossborderTaxableIncomeEmployee = 75,
        [LocalizedDescription("TypJahresAuswertung_PermitFeeDeduction", typeof(Resources))]
        PermitFeeDeduction = 76,
        [LocalizedDescription("TypJahresAuswertung_PermitFeeDeductionLob", typeof(Resources))]
        PermitFeeDeductionLob = 77,
        /// <summary>
        /// ContribAVS through ContribPension take the consecutive values 78 to 82.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_ContribAVS", typeof(Resources))]
        ContribAVS = 78,
        [LocalizedDescription("TypJahresAuswertung_ContribALV", typeof(Resources))]
        ContribALV = 79,
        [LocalizedDescription("TypJahresAuswertung_ContribAAGI", typeof(Resources))]
        ContribAAGI = 80,
        [LocalizedDescription("TypJahresAuswertung_ContribAAGIwoFT", typeof(Resources))]
        ContribAAGIwoFT = 81,
        [LocalizedDescription("TypJahresAuswertung_ContribPension", typeof(Resources))]
        ContribPension = 82,
        /// <summary>
        /// ALV_KA is 83 and KK_Versichert is 84; the short-time work aliases kurzarbeitNebenkosten
        /// and kurzarbeitMinustage carry these two numbers.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_ALV_KA", typeof(Resources))]
        ALV_KA = 83,
        [LocalizedDescription("TypJahresAuswertung_KK_Versichert", typeof(Resources))]
        KK_Versichert = 84,
        [LocalizedDescription("TypJahresAuswertung_KTG_INCL", typeof(Resources))]
        KTG_INCL = 85,
        [LocalizedDescription("TypJahresAuswertung_UVK", typeof(Resources))]
        UVK = 86,
        [LocalizedDescription("TypJahresAuswertung_UVK_BETRAG", typeof(Resources))]
        UVK_BETRAG = 87,
        /// <summary>
        /// The three QST_TARIFCODE members take 88 to 90.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_QST_TARIFCODE_ANSAETZE", typeof(Resources))]
        QST_TARIFCODE_ANSAETZE = 88,
        [LocalizedDescription("TypJahresAuswertung_QST_TARIFCODE_BETRAG", typeof(Resources))]
        QST_TARIFCODE_BETRAG = 89,
        [LocalizedDescription("TypJahresAuswertung_QST_TARIFCODE_BRUTTO", typeof(Resources))]
        QST_TARIFCODE_BRUTTO = 90,
        /// <summary>
        /// PayPeriod is 91, and BundessteuerNeuberechnung on the next member is declared equal to
        /// it, so both names share 91 but have separate resource keys.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_PayPeriod", typeof(Resources))]
        PayPeriod = 91,
        /// <summary>
        /// Because the two share one value, a switch cannot list both as case labels, Enum.ToString
        /// may return either name, and code that finds the description through that name may get
        /// either resource key; 92 has no member.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_BundessteuerNeuberechnung", typeof(Resources))]
        BundessteuerNeuberechnung = PayPeriod,
        [LocalizedDescription("TypJahresAuswertung_QSTBESTÄTIGUNG", typeof(Resources))]
        QSTBESTÄTIGUNG = 93,
        /// <summary>
        /// 94 is the highest value; every alias declared after this member repeats one of the
        /// values above, so none adds a new number.
        /// </summary>
        [LocalizedDescription("TypJahresAuswertung_PersonalKreditoren30Tage", typeof(Resources))]
        PersonalKreditoren30Tage = 94,

        // Other names callers use for the same values.
        AHV = AHV_Lohn, Bruttolohn_AHV_AVS_UV = AHV_Lohn, Bruttolohn_AHV_AVS = AHV_Basis, Bruttolohn_ALVZ = ALVZ_Lohn, Bruttolohn_UVG_ALV_KTG = ALV_Lohn, Nachzahlung_BVG_AHV = AHV_Frei, Nachzahlung_AHV_ALV_UV = ALV_Frei, UVG = UVG_Lohn, UVG_Zeit = UVG_Lohn, UVGZ = UVGZ_Lohn, UVGZ_Pflichtig = UVGZ_Lohn, KTG = KTG_Lohn, Ktg = KTG_Lohn, BVG = BVG_Lohn, Fak = FAK, QSTSteuerbarerLohn = QST_Lohn, SteuerbetragQST_QSKanton = QST_Beitrag, Quellensteuer = QST_Beitrag, JahresTotal = QST_SatzBest, _31QSTSB = QST_SatzBest, KTG_BETRAG = KTG_Beitrag, UVZ = UVGZ_Lohn, UVZ_BETRAG = UVGZ_Beitrag, QstTrans = QST_Lohn, QstEven = QST_SatzBest,
        // the short-time work report (020 KAEntschädigungs) selects its rows by AHV, ALV_KA and KK_Versichert and reads them as these:
        // the AHV wage (compensation basis), the ALV liability, an employee left out
        kurzarbeitEntschaedigung = AHV_Lohn, kurzarbeitNebenkosten = ALV_KA, kurzarbeitMinustage = KK_Versichert
    }
}
