namespace Commons
{
    public enum QSTTyp
    {
        [LocalizedDescription("QSTTyp_None", typeof(Properties.Resources))]
        None = 1,

        [LocalizedDescription("QSTTyp_Periodisch", typeof(Properties.Resources))]
        Periodisch,

        [LocalizedDescription("QSTTyp_Aperiodisch", typeof(Properties.Resources))]
        Aperiodisch,

        // Other names callers use for the same values.
        Monatlich_tatsächlich = Periodisch, SonstigeBezuege = Aperiodisch,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        P = None, KANTON = None, A = Periodisch, B = Aperiodisch
    }
}
