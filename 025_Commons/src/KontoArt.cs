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
        /// <summary>Payout into the flexitime account (time, not money): no payment is prepared for it.</summary>
        Gleitzeit = 7,

        // Other names callers use for the same values.
        BAR = Bar, Barauszahlung = Bar, Bankkonto = Bank, Privat = Bank, PrivatesBankkonto = Bank, Postkonto = Post, POST = Post, ISO20022 = Iso20022,
        // A company account (payouts and accounting): checked like a bank account, its clearing taken from the IBAN.
        NurFibu = Bank,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        Konto = Bank, Iban = Bank, Europa = Bank, Individuell = Bank, Personenkonto = Bank,

        // Member of another version of this enum, numbered after the existing ones: the payout goes to the employee's
        // standard account (no account of its own to check).
        Gesamtclearing = 8, Standardkonto = Gesamtclearing
    }
}
