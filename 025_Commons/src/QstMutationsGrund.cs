namespace Commons
{
    public enum QSTMutationsGrund
    {
        [LocalizedDescription("QSTMutation_Eintritt", typeof(Properties.Resources))]
        Eintritt = 1,                  // eintritt
        [LocalizedDescription("QSTMutation_EintrittKantonswechsel", typeof(Properties.Resources))]
        EintrittKantonswechsel = 2,    // eintritt
        [LocalizedDescription("QSTMutation_EintrittAndere", typeof(Properties.Resources))]
        EintrittAndere = 3,            // eintritt
        [LocalizedDescription("QSTMutation_Zivilstand", typeof(Properties.Resources))]
        Zivilstand = 4,                // mutation
        [LocalizedDescription("QSTMutation_ArbeitDesPartners", typeof(Properties.Resources))]
        ArbeitDesPartners = 5,         // mutation
        [LocalizedDescription("QSTMutation_WechselEinkünftePartnerCHEX", typeof(Properties.Resources))]
        WechselEinkünftePartnerCHEX = 6, // mutation
        [LocalizedDescription("QSTMutation_Wohnadresse", typeof(Properties.Resources))]
        Wohnadresse = 7,               // mutation
        [LocalizedDescription("QSTMutation_Kinderabzug", typeof(Properties.Resources))]
        Kinderabzug = 8,               // mutation
        [LocalizedDescription("QSTMutation_Kirchensteuer", typeof(Properties.Resources))]
        Kirchensteuer = 9,             // mutation
        [LocalizedDescription("QSTMutation_MutationAndere", typeof(Properties.Resources))]
        MutationAndere = 10,           // mutation
        [LocalizedDescription("QSTMutation_Austritt", typeof(Properties.Resources))]
        Austritt = 11,                 // austritt
        [LocalizedDescription("QSTMutation_Einbuergerung", typeof(Properties.Resources))]
        Einbuergerung = 12,             // austritt
        [LocalizedDescription("QSTMutation_NiederlassungC", typeof(Properties.Resources))]
        NiederlassungC = 13,            // austritt
        [LocalizedDescription("QSTMutation_TemporaereAnstellung", typeof(Properties.Resources))]
        TemporaereAnstellung = 14,      // austritt
        [LocalizedDescription("QSTMutation_AustrittKantonswechsel", typeof(Properties.Resources))]
        AustrittKantonswechsel = 15,    // austritt
        [LocalizedDescription("QSTMutation_AustrittAndere", typeof(Properties.Resources))]
        AustrittAndere = 16,            // austritt
    }
}
