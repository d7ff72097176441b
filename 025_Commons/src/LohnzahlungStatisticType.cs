namespace Commons
{
    public enum LohnzahlungStatisticType
    {
        [LocalizedDescription("LohnzahlungStatisticType_Monthly", typeof(Properties.Resources))]
        Monthly = 0,

        [LocalizedDescription("LohnzahlungStatisticType_Hourly", typeof(Properties.Resources))]
        Hourly = 1,

        [LocalizedDescription("LohnzahlungStatisticType_NoTimeConstraint", typeof(Properties.Resources))]
        NoTimeConstraint = 2,

        // Other names callers use for the same values.
        MonatlicheLohnzahlung = Monthly, StundenOderLektionenlohnzahlung = Hourly, LohnzahlungOhneBegrenzung = NoTimeConstraint,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        MONATSLOHN = Monthly, STUNDENLOHN = Hourly, OHNE_ZEITBANG = NoTimeConstraint
    }
}
