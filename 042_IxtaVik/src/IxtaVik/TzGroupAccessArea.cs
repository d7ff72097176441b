/*
 * Enumerates the group access areas. Each member has a localization id with display text, and a
 * TzGroupAccessArea attribute that repeats the member and adds a second number. The fourteen
 * localization ids cover 533650 to 533663 once each, though not in declaration order.
 */
namespace IxtaVik
{
    public enum TzGroupAccessArea
    {
        /// <summary>
        /// NONE through DMS all carry 0 as the attribute's second number. From CLIENT on, it is the
        /// value minus 2: REPORTING, for example, is 12 and carries 10.
        /// </summary>
        [TzLocalization(533650, "None")]
        [TzGroupAccessArea(TzGroupAccessArea.NONE, 0)]
        NONE = -1,
        [TzLocalization(533651, "System")]
        [TzGroupAccessArea(TzGroupAccessArea.SYSTEM, 0)]
        SYSTEM = 0,
        [TzLocalization(533652, "Security")]
        [TzGroupAccessArea(TzGroupAccessArea.SECURITY, 0)]
        SECURITY = 0x01,
        [TzLocalization(533663, "DMS")]
        [TzGroupAccessArea(TzGroupAccessArea.DMS, 0)]
        DMS = 0x02,
        /// <summary>
        /// Values run from 0 to 12 in steps of one, not as bit flags, so SECURITY | DMS equals
        /// 0x03, the same value as CLIENT.
        /// </summary>
        [TzLocalization(533653, "Client")]
        [TzGroupAccessArea(TzGroupAccessArea.CLIENT, 1)]
        CLIENT = 0x03,
        [TzLocalization(533654, "Master Data")]
        [TzGroupAccessArea(TzGroupAccessArea.MASTER_DATA, 2)]
        MASTER_DATA = 0x04,
        [TzLocalization(533655, "COA")]
        [TzGroupAccessArea(TzGroupAccessArea.COA, 3)]
        COA = 0x05,
        [TzLocalization(533656, "Party/Address")]
        [TzGroupAccessArea(TzGroupAccessArea.PARTY_ADDRESS, 4)]
        PARTY_ADDRESS = 0x06,
        [TzLocalization(533657, "General Ledger")]
        [TzGroupAccessArea(TzGroupAccessArea.GENERAL_LEDGER, 5)]
        GENERAL_LEDGER = 0x07,
        [TzLocalization(533658, "Receivables")]
        [TzGroupAccessArea(TzGroupAccessArea.RECEIVABLES, 6)]
        RECEIVABLES = 0x08,
        [TzLocalization(533659, "Payables")]
        [TzGroupAccessArea(TzGroupAccessArea.PAYABLES, 7)]
        PAYABLES = 0x09,
        [TzLocalization(533662, "Consolidation")]
        [TzGroupAccessArea(TzGroupAccessArea.CONSOLIDATION, 8)]
        CONSOLIDATION = 10,
        [TzLocalization(533660, "Budgeting")]
        [TzGroupAccessArea(TzGroupAccessArea.BUDGETING, 9)]
        BUDGETING = 11,
        [TzLocalization(533661, "Reporting")]
        [TzGroupAccessArea(TzGroupAccessArea.REPORTING, 10)]
        REPORTING = 12
    }
}
