/*
 * Selection values over uint in which each named kind owns a single bit, so several kinds combine
 * with bitwise OR and are tested with AND; for example AHV | QST | FAK is 0x1 + 0x4 + 0x20 = 0x25.
 * Alias names reuse existing values and add no bits.
 */
using Commons.Properties;

namespace Commons
{
    /// <summary>
    /// No [Flags] attribute is declared, so ToString on a combined value such as 0x25 yields the
    /// number 37 rather than the member names.
    /// </summary>
    public enum BrirelioAuswahl : uint
    {
        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_AHV), typeof(Resources))]
        AHV = 0x1,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_UVG), typeof(Resources))]
        UVG = 0x2,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_QST), typeof(Resources))]
        QST = 0x4,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_STEUER), typeof(Resources))]
        STEUER = 0x8,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_KTG), typeof(Resources))]
        KTG = 0x10,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_FAK), typeof(Resources))]
        FAK = 0x20,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_UVGZ), typeof(Resources))]
        UVGZ = 0x40,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_STATISTIK), typeof(Resources))]
        STATISTIK = 0x80,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_BVG), typeof(Resources))]
        BVG = 0x100,

        /// <summary>
        /// Bits 0x200 and 0x400 have no member before GRENZGÄNGER, and 0x1000 has none before EA.
        /// </summary>
        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_GRENZGÄNGER), typeof(Resources))]
        GRENZGÄNGER = 0x800,

        [LocalizedDescription(nameof(Resources.BrirelioAuswahl_EA), typeof(Resources))]
        EA = 0x2000,

        // Kinds of another version that the list of sent declarations still names (this version sets none of them).
        ALV = 0x4000, UVGANFANG = 0x8000, UVGANZ = 0x10000, UVGOTHER = 0x20000, UVGZUWEISUNG = 0x40000, AHVSUPL = 0x80000, KTGALV = 0x100000, ABZO = 0x200000,

        // Other names callers use for the same values.
        StatistikExport = STATISTIK, Steuer = STEUER, QSTGR = GRENZGÄNGER,
        /// <summary>
        /// Aliases carry no LocalizedDescription of their own, and because they share values,
        /// Enum.ToString may print any name of a value; QSt and Brirelio_Declaration both give 0x4.
        /// </summary>
        Statistik = STATISTIK, Statistics = STATISTIK, STATISTIC = STATISTIK, STAT = STATISTIK,
        Quellensteuer = QST, QuellenstBundes = QST, QSt = QST, ELM50_QST = QST, QSTNEW = QST,
        TaxCrossborder = GRENZGÄNGER, TAC = GRENZGÄNGER, QSTGrenzgänger = GRENZGÄNGER,
        Kinderzulagen = FAK, Familienausgleich = FAK, ELM50_FAK = FAK, FAKNEW = FAK, Krankentaggeld = KTG, ELM50_KTG = KTG,
        ELM50_AHV = AHV, ELM50_UVG = UVG, ELM50_UVGZ = UVGZ, ELM_4_3 = EA, Brirelio_Declaration = QST, AHVUploadData = AHV,
        Lohnausweis = STEUER, KollektivLohnausweis = STEUER, ELMAbrechnungssteuern = STEUER, ELM50_TAXACCOUNTINGDATA = STEUER, Unterjahr = STEUER
    }
}
