/*
 * Gives each report type a fixed number and a resource key for its display name, then adds alias
 * names from the report generator and the XML screens. The numbers form blocks: -1 for none, 1 to
 * 31 for basic reports, 1000 to 1010 for FIBU reports, 100000 to 100017 for ELM outputs, and
 * 200001 to 202000 for V2 reports. Aliases reuse numbers of the 100000 block, so a stored value
 * keeps no trace of which name chose it, and Enum.ToString may return any of its names.
 */
namespace Commons;

/// <summary>
/// Contains the types of reports.
/// </summary>
public enum ReportDataType
{
    /// <summary>
    /// Keine is -1 rather than 0. A zero value, such as default(ReportDataType), is therefore not
    /// Keine and has no name.
    /// </summary>
    [LocalizedDescription("ReportType_Keine", typeof(Properties.Resources))]
    Keine =-1,
    /// <summary>
    /// The basic block leaves gaps at 2, 8, 9, 14, 15, 19, 25, 26 and 29. Enum.IsDefined returns
    /// false for those numbers.
    /// </summary>
    [LocalizedDescription("ReportType_LohnblattPerson", typeof(Properties.Resources))]
    LohnblattPerson = 1,
    [LocalizedDescription("ReportType_LohnkontoPerson", typeof(Properties.Resources))]
    LohnkontoPerson = 3,
    [LocalizedDescription("ReportType_LohnkontoPersonRekap", typeof(Properties.Resources))]
    LohnkontoPersonRekap = 4,
    [LocalizedDescription("ReportType_PKAbrechnung", typeof(Properties.Resources))]
    PKAbrechnung = 5,
    [LocalizedDescription("ReportType_BVGAbrechnung", typeof(Properties.Resources))]
    BVGAbrechnung = 6,
    [LocalizedDescription("ReportType_Auszahlungsliste", typeof(Properties.Resources))]
    Auszahlungsliste = 7,
    [LocalizedDescription("ReportType_QSTAbrechnungRekap", typeof(Properties.Resources))]
    QSTAbrechnungRekap = 10,
    [LocalizedDescription("ReportType_Vorerfassung", typeof(Properties.Resources))]
    Vorerfassung = 11,
    [LocalizedDescription("ReportType_VorerfassungLohnarten", typeof(Properties.Resources))]
    VorerfassungLohnarten = 12,
    /// <summary>
    /// VerarbeitungsProtokoll, 13, is the only basic report without a V2 partner, because 200013 is
    /// not a member.
    /// </summary>
    [LocalizedDescription("ReportType_VerarbeitungsProtokoll", typeof(Properties.Resources))]
    VerarbeitungsProtokoll = 13,
    [LocalizedDescription("ReportType_AusbezahlteKiZu", typeof(Properties.Resources))]
    AusbezahlteKiZu = 16,
    [LocalizedDescription("ReportType_LohnlaufJournal", typeof(Properties.Resources))]
    LohnlaufJournal = 17,
    [LocalizedDescription("ReportType_LohnlaufJournalRekap", typeof(Properties.Resources))]
    LohnlaufJournalRekap = 18,
    [LocalizedDescription("ReportType_LohnartenListe", typeof(Properties.Resources))]
    LohnartenListe = 20,
    [LocalizedDescription("ReportType_AdressListe", typeof(Properties.Resources))]
    AdressListe = 21,
    [LocalizedDescription("ReportType_GeburtstagsListe", typeof(Properties.Resources))]
    GeburtstagsListe = 22,
    [LocalizedDescription("ReportType_JubilaeumsListe", typeof(Properties.Resources))]
    JubilaeumsListe = 23,
    [LocalizedDescription("ReportType_DifferenzenListe", typeof(Properties.Resources))]
    DifferenzenListe = 24,
    [LocalizedDescription("ReportType_LSE", typeof(Properties.Resources))]
    LSE = 27,
    [LocalizedDescription("ReportType_PersonalStamm", typeof(Properties.Resources))]
    PersonalStamm = 28,
    [LocalizedDescription("ReportType_LohnartenRekap", typeof(Properties.Resources))]
    LohnartenRekap = 30,
    [LocalizedDescription("ReportType_KontrollisteLohnausweis", typeof(Properties.Resources))]
    KontrollisteLohnausweis = 31,
    /// <summary>
    /// The FIBU block skips 1005 to 1007 and 1009.
    /// </summary>
    [LocalizedDescription("ReportType_FIBUDetail", typeof(Properties.Resources))]
    FIBUDetail = 1000,
    [LocalizedDescription("ReportType_FIBUDetailohneKST", typeof(Properties.Resources))]
    FIBUDetailohneKST = 1001,
    [LocalizedDescription("ReportType_FIBUDetailmitKST_S3S4", typeof(Properties.Resources))]
    FIBUDetailmitKST_S3S4 = 1002,
    [LocalizedDescription("ReportType_FIBUSaldo", typeof(Properties.Resources))]
    FIBUSaldo = 1003,
    [LocalizedDescription("ReportType_FIBULoaFibuKst", typeof(Properties.Resources))]
    FIBULoaFibuKst = 1004,
    /// <summary>
    /// FIBUKstLoa, 1008, matches FIBUKostenProPersV2, 201008, by number only, because the names
    /// differ. FIBUDetail, 1000, and FIBUJournalNachLoaV2, 201000, relate the same way.
    /// </summary>
    [LocalizedDescription("ReportType_FIBUKstLoa", typeof(Properties.Resources))]
    FIBUKstLoa = 1008,
    [LocalizedDescription("ReportType_KurzarbeitEntschädigung", typeof(Properties.Resources))]
    KurzarbeitEntschädigung = 1010,
    /// <summary>
    /// In this block 100006 and 100007 are unused. 100017 is DataUvgUpdateResult, which is declared
    /// among the aliases at the end.
    /// </summary>
    [LocalizedDescription("ReportType_Brirelio_AHVLohnbescheinigung", typeof(Properties.Resources))]
    Brirelio_AHVLohnbescheinigung = 100000,
    [LocalizedDescription("ReportType_Brirelio_AHVLohnbescheinigungFreie", typeof(Properties.Resources))]
    Brirelio_AHVLohnbescheinigungFreie = 100001,
    [LocalizedDescription("ReportType_Brirelio_UVG", typeof(Properties.Resources))]
    Brirelio_UVG = 100002,
    [LocalizedDescription("ReportType_Brirelio_UVGZ", typeof(Properties.Resources))]
    Brirelio_UVGZ = 100003,
    [LocalizedDescription("ReportType_Brirelio_NLA", typeof(Properties.Resources))]
    Brirelio_NLA = 100004,
    [LocalizedDescription("ReportType_Brirelio_KTG", typeof(Properties.Resources))]
    Brirelio_KTG = 100005,
    [LocalizedDescription("ReportType_Brirelio_FAK", typeof(Properties.Resources))]
    Brirelio_FAK = 100008,
    [LocalizedDescription("ReportType_Brirelio_Statistik", typeof(Properties.Resources))]
    Brirelio_Statistik = 100009,
    /// <summary>
    /// Brirelio_XML, 100010, gets eight more names at the end of the enum, more than any other
    /// value.
    /// </summary>
    [LocalizedDescription("ReportType_Brirelio_XML", typeof(Properties.Resources))]
    Brirelio_XML = 100010,
    [LocalizedDescription("ReportType_Brirelio_AHVVersicherungsAusweis", typeof(Properties.Resources))]
    Brirelio_AHVVersicherungsAusweis = 100011,
    [LocalizedDescription("ReportType_Brirelio_QSTELMUebersicht", typeof(Properties.Resources))]
    Brirelio_QSTELMUebersicht = 100012,
    [LocalizedDescription("ReportType_Brirelio_TaxCrossborder", typeof(Properties.Resources))]
    Brirelio_TaxCrossborder = 100013,
    [LocalizedDescription("ReportType_Brirelio_FakDetailed", typeof(Properties.Resources))]
    Brirelio_FakDetailed = 100014,
    [LocalizedDescription("ReportType_Brirelio_QstResult", typeof(Properties.Resources))]
    Brirelio_QstResult = 100015,
    /// <summary>
    /// Brirelio_OwnershipRightDetail, 100016, is the only member of this block without an alias.
    /// </summary>
    [LocalizedDescription("ReportType_Brirelio_OwnershipRightDetail", typeof(Properties.Resources))]
    Brirelio_OwnershipRightDetail = 100016,
    /// <summary>
    /// Each V2 number here is its basic number plus 200000. For example, LohnblattPersonV2 = 1 +
    /// 200000 = 200001. The resource keys put an underscore before V2 that most member names lack
    /// (LohnblattPersonV2 uses ReportType_LohnblattPerson_V2), so a key cannot be built from a
    /// member name by adding a suffix.
    /// </summary>
    [LocalizedDescription("ReportType_LohnblattPerson_V2", typeof(Properties.Resources))]
    LohnblattPersonV2 = 200001,
    [LocalizedDescription("ReportType_LohnkontoPerson_V2", typeof(Properties.Resources))]
    LohnkontoPersonV2 = 200003,
    [LocalizedDescription("ReportType_LohnkontoPersonRekap_V2", typeof(Properties.Resources))]
    LohnkontoPersonRekapV2 = 200004,
    [LocalizedDescription("ReportType_PKAbrechnung_V2", typeof(Properties.Resources))]
    PKAbrechnungV2 = 200005,
    [LocalizedDescription("ReportType_BVGAbrechnung_V2", typeof(Properties.Resources))]
    BVGAbrechnungV2 = 200006,
    [LocalizedDescription("ReportType_Auszahlungsliste_V2", typeof(Properties.Resources))]
    AuszahlungslisteV2 = 200007,
    [LocalizedDescription("ReportType_QSTAbrechnungRekap_V2", typeof(Properties.Resources))]
    QSTAbrechnungRekapV2 = 200010,
    [LocalizedDescription("ReportType_Vorerfassung_V2", typeof(Properties.Resources))]
    VorerfassungV2 = 200011,
    [LocalizedDescription("ReportType_VorerfassungLohnarten_V2", typeof(Properties.Resources))]
    VorerfassungLohnartenV2 = 200012,
    [LocalizedDescription("ReportType_AusbezahlteKiZu_V2", typeof(Properties.Resources))]
    AusbezahlteKiZuV2 = 200016,
    [LocalizedDescription("ReportType_LohnlaufJournal_V2", typeof(Properties.Resources))]
    LohnlaufJournalV2 = 200017,
    [LocalizedDescription("ReportType_LohnlaufJournalRekap_V2", typeof(Properties.Resources))]
    LohnlaufJournalRekapV2 = 200018,
    [LocalizedDescription("ReportType_LohnartenListe_V2", typeof(Properties.Resources))]
    LohnartenListeV2 = 200020,
    [LocalizedDescription("ReportType_AdressListe_V2", typeof(Properties.Resources))]
    AdressListeV2 = 200021,
    [LocalizedDescription("ReportType_GeburtstagsListe_V2", typeof(Properties.Resources))]
    GeburtstagsListeV2 = 200022,
    [LocalizedDescription("ReportType_JubilaeumsListe_V2", typeof(Properties.Resources))]
    JubilaeumsListeV2 = 200023,
    [LocalizedDescription("ReportType_DifferenzenListe_V2", typeof(Properties.Resources))]
    DifferenzenListeV2 = 200024,
    [LocalizedDescription("ReportType_LSE_V2", typeof(Properties.Resources))]
    LSEV2 = 200027,
    [LocalizedDescription("ReportType_PersonalStamm_V2", typeof(Properties.Resources))]
    PersonalStammV2 = 200028,
    [LocalizedDescription("ReportType_LohnartenRekap_V2", typeof(Properties.Resources))]
    LohnartenRekapV2 = 200030,
    [LocalizedDescription("ReportType_KontrollisteLohnausweis_V2", typeof(Properties.Resources))]
    KontrollisteLohnausweisV2 = 200031,
    [LocalizedDescription("ReportType_FIBUJournalNachLoa_V2", typeof(Properties.Resources))]
    FIBUJournalNachLoaV2 = 201000,
    /// <summary>
    /// FIBUBebuDetailV2, 201020, is declared out of numeric order. The explicit values make
    /// declaration order irrelevant. No FIBU member has 1020.
    /// </summary>
    [LocalizedDescription("ReportType_FIBUBebuDetail_V2", typeof(Properties.Resources))]
    FIBUBebuDetailV2 = 201020,
    [LocalizedDescription("ReportType_FIBUDetailohneKST_V2", typeof(Properties.Resources))]
    FIBUDetailohneKSTV2 = 201001,
    [LocalizedDescription("ReportType_FIBUDetailmitKST_V2", typeof(Properties.Resources))]
    FIBUDetailmitKST_V2 = 201002,
    /// <summary>
    /// 201022 likewise has no counterpart in the FIBU block.
    /// </summary>
    [LocalizedDescription("ReportType_FIBUDetailmitKST_KSTR_V2", typeof(Properties.Resources))]
    FIBUDetailmitKST_KSTR_V2 = 201022,
    [LocalizedDescription("ReportType_FIBUSaldo_V2", typeof(Properties.Resources))]
    FIBUSaldoV2 = 201003,
    [LocalizedDescription("ReportType_FIBULoaFibuKst_V2", typeof(Properties.Resources))]
    FIBULoaFibuKstV2 = 201004,
    [LocalizedDescription("ReportType_FIBUKostenProPers_V2", typeof(Properties.Resources))]
    FIBUKostenProPersV2 = 201008,
    [LocalizedDescription("ReportType_KurzarbeitEntschädigung_V2", typeof(Properties.Resources))]
    KurzarbeitEntschädigungV2 = 201010,
    /// <summary>
    /// 201011 and 201012 have no basic counterpart, because 1011 and 1012 are not members.
    /// </summary>
    [LocalizedDescription("ReportType_FIBUKostenProKstLoa_V2", typeof(Properties.Resources))]
    FIBUKostenProKstLoaV2 = 201011,
    [LocalizedDescription("ReportType_FIBUKostenProKstKst_V2", typeof(Properties.Resources))]
    FIBUKostenProKstKstV2 = 201012,
    /// <summary>
    /// QSTBestätigung, 202000, is the highest value and has no partner in another block.
    /// </summary>
    [LocalizedDescription("ReportType_QSTBestätigung", typeof(Properties.Resources))]
    QSTBestätigung = 202000,
    // The ELM report kinds under the names of the ELM report generator; the UVG update result has no report of its own.
    AHV = Brirelio_AHVLohnbescheinigung, FreeAHV = Brirelio_AHVLohnbescheinigungFreie, UVG = Brirelio_UVG, UVGZ = Brirelio_UVGZ, KTG = Brirelio_KTG,
    /// <summary>
    /// Statistics, 100009, and TransferStatistic, 100011, are different reports despite their
    /// similar names. AusgleichskassenAbrechnungDetails is 100014, not FAK's 100008.
    /// </summary>
    FAK = Brirelio_FAK, AusgleichskassenAbrechnungDetails = Brirelio_FakDetailed, Statistics = Brirelio_Statistik, TransferStatistic = Brirelio_AHVVersicherungsAusweis,
    /// <summary>
    /// QSTReport, 100012, and QST, 100015, are separate values. LohnausweisReport is 100004.
    /// </summary>
    Grenzgänger = Brirelio_TaxCrossborder, LohnausweisReport = Brirelio_NLA, QSTReport = Brirelio_QSTELMUebersicht, QST = Brirelio_QstResult,
    /// <summary>
    /// DataUvgUpdateResult is a value of its own, 100017, not an alias. Unlike the members above,
    /// it has no LocalizedDescription attribute.
    /// </summary>
    DataUvgUpdateResult = 100017,
    // The ELM declaration (its XML) under the names the ELM screens give it in their input parameters.
    XmlReportData = Brirelio_XML, Xml_UT8 = Brirelio_XML, Elm = Brirelio_XML, ELM_43 = Brirelio_XML, ELM_QST = Brirelio_XML,
    /// <summary>
    /// Every name on these two lines is 100010. A switch cannot list Brirelio_XML and any of these
    /// names as separate cases. A member appended after BVGData without a value would get 100011
    /// and equal Brirelio_AHVVersicherungsAusweis.
    /// </summary>
    REPORT_DATA_TYPE_STATISTIK_QST = Brirelio_XML, QuellensteinJahr = Brirelio_XML, BVGData = Brirelio_XML
}
