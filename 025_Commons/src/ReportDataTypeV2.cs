/*
 * Report kinds with explicit integer codes: the LFM region starts at 200001, FIBU at 201000, and
 * QSTBestätigung stands alone at 202000. Members are grouped by region, not sorted by number, and
 * the codes have gaps, so a report is found by its number, not its position. Each member except
 * one carries a LocalizedDescription naming its resource key.
 */
using Commons.Properties;

namespace Commons
{
    /// <summary>
    /// Because every value is written out, inserting or moving a member changes no code;
    /// renumbering a member changes the integer that callers compare or store.
    /// </summary>
    public enum ReportDataTypeV2
    {
        #region LFM

        /// <summary>
        /// 200002 has no member, so (ReportDataTypeV2)200002 is an unnamed value and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_LohnblattPerson_V2), typeof(Resources))]
        LohnblattPersonV2 = 200001,

        [LocalizedDescription(nameof(Resources.ReportType_LohnkontoPerson_V2), typeof(Resources))]
        LohnkontoPersonV2 = 200003,

        [LocalizedDescription(nameof(Resources.ReportType_LohnkontoPersonRekap_V2), typeof(Resources))]
        LohnkontoPersonRekapV2 = 200004,

        [LocalizedDescription(nameof(Resources.ReportType_PKAbrechnung_V2), typeof(Resources))]
        PKAbrechnungV2 = 200005,

        [LocalizedDescription(nameof(Resources.ReportType_BVGAbrechnung_V2), typeof(Resources))]
        BVGAbrechnungV2 = 200006,

        /// <summary>
        /// 200008 and 200009 have no member between AuszahlungslisteV2 and QSTAbrechnungRekapV2.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_Auszahlungsliste_V2), typeof(Resources))]
        AuszahlungslisteV2 = 200007,

        [LocalizedDescription(nameof(Resources.ReportType_QSTAbrechnungRekap_V2), typeof(Resources))]
        QSTAbrechnungRekapV2 = 200010,

        [LocalizedDescription(nameof(Resources.ReportType_Vorerfassung_V2), typeof(Resources))]
        VorerfassungV2 = 200011,

        [LocalizedDescription(nameof(Resources.ReportType_VorerfassungLohnarten_V2), typeof(Resources))]
        VorerfassungLohnartenV2 = 200012,

        /// <summary>
        /// 200013 to 200015 have no member.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_AusbezahlteKiZu_V2), typeof(Resources))]
        AusbezahlteKiZuV2 = 200016,

        [LocalizedDescription(nameof(Resources.ReportType_LohnlaufJournal_V2), typeof(Resources))]
        LohnlaufJournalV2 = 200017,

        [LocalizedDescription(nameof(Resources.ReportType_LohnlaufJournalRekap_V2), typeof(Resources))]
        LohnlaufJournalRekapV2 = 200018,

        /// <summary>
        /// 200019 has no member.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_LohnartenListe_V2), typeof(Resources))]
        LohnartenListeV2 = 200020,

        [LocalizedDescription(nameof(Resources.ReportType_AdressListe_V2), typeof(Resources))]
        AdressListeV2 = 200021,

        [LocalizedDescription(nameof(Resources.ReportType_GeburtstagsListe_V2), typeof(Resources))]
        GeburtstagsListeV2 = 200022,

        [LocalizedDescription(nameof(Resources.ReportType_JubilaeumsListe_V2), typeof(Resources))]
        JubilaeumsListeV2 = 200023,

        [LocalizedDescription(nameof(Resources.ReportType_DifferenzenListe_V2), typeof(Resources))]
        DifferenzenListeV2 = 200024,

        /// <summary>
        /// 200025 and 200026 have no member.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_LSE_V2), typeof(Resources))]
        LSEV2 = 200027,

        [LocalizedDescription(nameof(Resources.ReportType_PersonalStamm_V2), typeof(Resources))]
        PersonalStammV2 = 200028,

        /// <summary>
        /// 200029 has no member.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_LohnartenRekap_V2), typeof(Resources))]
        LohnartenRekapV2 = 200030,

        [LocalizedDescription(nameof(Resources.ReportType_KontrollisteLohnausweis_V2), typeof(Resources))]
        KontrollisteLohnausweisV2 = 200031,
        #endregion

        #region FIBU

        /// <summary>
        /// This is the only member without LocalizedDescription, so a reflection lookup of its
        /// description finds no attribute.
        /// </summary>
        FIBUJournalNachLoaV2 = 201000,

        /// <summary>
        /// FIBUBebuDetailV2 (201020) and, further down, FIBUDetailmitKST_KSTR_V2 (201022) sit among
        /// lower codes such as 201001, so declaration order is not code order.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_FIBUBebuDetail_V2), typeof(Resources))]
        FIBUBebuDetailV2 = 201020,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUDetailohneKST_V2), typeof(Resources))]
        FIBUDetailohneKSTV2 = 201001,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUDetailmitKST_V2), typeof(Resources))]
        FIBUDetailmitKST_V2 = 201002,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUDetailmitKST_KSTR_V2), typeof(Resources))]
        FIBUDetailmitKST_KSTR_V2 = 201022,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUSaldo_V2), typeof(Resources))]
        FIBUSaldoV2 = 201003,

        [LocalizedDescription(nameof(Resources.ReportType_FIBULoaFibuKst_V2), typeof(Resources))]
        FIBULoaFibuKstV2 = 201004,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUKostenProPers_V2), typeof(Resources))]
        FIBUKostenProPersV2 = 201008,

        /// <summary>
        /// 201005 to 201007 and 201009 have no member.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_KurzarbeitEntschädigung_V2), typeof(Resources))]
        KurzarbeitEntschädigungV2 = 201010,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUKostenProKstLoa_V2), typeof(Resources))]
        FIBUKostenProKstLoaV2 = 201011,

        [LocalizedDescription(nameof(Resources.ReportType_FIBUKostenProKstKst_V2), typeof(Resources))]
        FIBUKostenProKstKstV2 = 201012,
        #endregion

        /// <summary>
        /// QSTBestätigung sits outside both regions, and its resource key has no _V2 suffix.
        /// </summary>
        [LocalizedDescription(nameof(Resources.ReportType_QSTBestätigung), typeof(Resources))]
        QSTBestätigung = 202000,
    }
}
