namespace Commons
{
    public enum MitBeteiligungOhneStEinkommen
    {
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_AnwartschaftlicheRechte", typeof(Properties.Resources))]
        AnwartschaftlicheRechte = 0,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_Veräusserungssperre", typeof(Properties.Resources))]
        Veräusserungssperre,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_NichtBewertbareOptionen", typeof(Properties.Resources))]
        NichtBewertbareOptionen,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_NichtBörsenkotiertOderGesperrt", typeof(Properties.Resources))]
        NichtBörsenkotiertOderGesperrt
    }
}
