namespace Commons
{
    public enum KontoArt
    {
        [LocalizedDescription("KontoArt_Bar", typeof(Commons.Properties.Resources))]
        Bar = 1,
        [LocalizedDescription("KontoArt_Bank", typeof(Commons.Properties.Resources))]
        Bank = 2,
        [LocalizedDescription("KontoArt_Post", typeof(Commons.Properties.Resources))]
        Post = 3,
        [LocalizedDescription("KontoArt_Check", typeof(Commons.Properties.Resources))]
        Check = 4,
        [LocalizedDescription("KontoArt_Iso20022", typeof(Commons.Properties.Resources))]
        Iso20022 = 5,
        [LocalizedDescription("KontoArt_Separatkonto", typeof(Commons.Properties.Resources))]
        Separatkonto = 6,

        // Other names callers use for the same values.
        BAR = Bar, Barauszahlung = Bar, Bankkonto = Bank, Privat = Bank, PrivatesBankkonto = Bank, Postkonto = Post, POST = Post, ISO20022 = Iso20022,
        // A company account (payouts and accounting): checked like a bank account, its clearing taken from the IBAN.
        NurFibu = Bank
    }
}
