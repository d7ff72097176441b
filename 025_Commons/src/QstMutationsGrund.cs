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
        AustrittAndere = 16,            // austritt,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("QSTMutation_Marriage", typeof(Properties.Resources))]
        Marriage = 17,
        [LocalizedDescription("QSTMutation_ResCategoryChange", typeof(Properties.Resources))]
        ResCategoryChange = 18,
        [LocalizedDescription("QSTMutation_Divorce", typeof(Properties.Resources))]
        Divorce = 19,
        [LocalizedDescription("QSTMutation_Retirement", typeof(Properties.Resources))]
        Retirement = 20,
        [LocalizedDescription("QSTMutation_EndOfTemporary", typeof(Properties.Resources))]
        EndOfTemporary = 21,
        [LocalizedDescription("QSTMutation_BeginPrimaryAddress", typeof(Properties.Resources))]
        BeginPrimaryAddress = 22,
        [LocalizedDescription("QSTMutation_Death", typeof(Properties.Resources))]
        Death = 23,
        [LocalizedDescription("QSTMutation_Alteration", typeof(Properties.Resources))]
        Alteration = 24,
        [LocalizedDescription("QSTMutation_Designation", typeof(Properties.Resources))]
        Designation = 25,
        [LocalizedDescription("QSTMutation_MigraLive", typeof(Properties.Resources))]
        MigraLive = 26,
        [LocalizedDescription("QSTMutation_ChangeResidence", typeof(Properties.Resources))]
        ChangeResidence = 27,
        [LocalizedDescription("QSTMutation_Einkommen", typeof(Properties.Resources))]
        Einkommen = 28,
        [LocalizedDescription("QSTMutation_Tarifcode", typeof(Properties.Resources))]
        Tarifcode = 29,
        [LocalizedDescription("QSTMutation_Stellenunterbruch", typeof(Properties.Resources))]
        Stellenunterbruch = 30,
        [LocalizedDescription("QSTMutation_LohnerhöhungBeiEintritt", typeof(Properties.Resources))]
        LohnerhöhungBeiEintritt = 31,

        // Other names callers use for the same values.
        NewEntry = Eintritt, End = Austritt, ChMarriage = Zivilstand, KantonswechselWegzug = AustrittKantonswechsel
    }
}
