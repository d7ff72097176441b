namespace Commons
{
    public enum KonkubinatsArt
    {
        [LocalizedDescription("Konkubinatsart_yes", typeof(Commons.Properties.Resources))]
        Yes=0,
        [LocalizedDescription("Konkubinatsart_no", typeof(Commons.Properties.Resources))]
        No=1,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        KeinKonkubinat = No, LeidUndLedig = No, Konkubinat = Yes, Unbestimmt = Yes
    }
}
