namespace Commons
{
    using DevExpress.Xpo;

    public enum LohnausweisTyp
    {
        [LocalizedDescription("LohnausweisTyp_A_Lohnausweis", typeof(Commons.Properties.Resources))]
        A_Lohnausweis = 0,
        [LocalizedDescription("LohnausweisTyp_B_Rentenbescheinigung", typeof(Commons.Properties.Resources))]
        B_Rentenbescheinigung = 1,

        // Other names callers use for the same values.
        Salary = A_Lohnausweis, Annuity = B_Rentenbescheinigung,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        BisExpat = A_Lohnausweis
    }
}
