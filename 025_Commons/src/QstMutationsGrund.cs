/*
 * Numbers the reasons for a QST mutation from 1 to 40 without gaps, pairing each real reason with
 * a LocalizedDescription resource key. Alias names used by the personnel pages, the exit selector
 * and other callers come on top. Each alias only reuses an existing number, so storing, comparing
 * or parsing an alias gives exactly its target's value. Because several names share a value,
 * Enum.ToString on such a value may return any of them, and a switch cannot list an alias and its
 * target as separate cases.
 */
namespace Commons
{
    public enum QSTMutationsGrund
    {
        /// <summary>
        /// 0 is not a member, so default(QSTMutationsGrund) and a zero read from storage match no
        /// reason.
        /// </summary>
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
        /// <summary>
        /// Austritt, 11, is also reached as Austritt_wegen_Arbeitgeberwechsel and End.
        /// AustrittKantonswechsel, 15, is also Austritt_wegen_Kantonswechsel, Wegzug and
        /// KantonswechselWegzug.
        /// </summary>
        [LocalizedDescription("QSTMutation_Austritt", typeof(Properties.Resources))]
        Austritt = 11,                 // austritt
        /// <summary>
        /// The exit selector's InZentraleVerlauftStiftung, InZentraleVerlauftSozialwerke,
        /// AusZentraleVerlauftStiftung and AusZentraleVerlauftSozialwerke store 12, 13, 14 and 16.
        /// Picking one of them saves Einbuergerung, NiederlassungC, TemporaereAnstellung or
        /// AustrittAndere.
        /// </summary>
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

        // Reasons of the main program's QST mutation dialog.
        [LocalizedDescription("QSTMutation_Austritt_wegen_Erreichung_des_Rentenalters", typeof(Properties.Resources))]
        Austritt_wegen_Erreichung_des_Rentenalters = 17,
        /// <summary>
        /// Austritt_wegen_Todesfall, 18, is also Tod and Death.
        /// Austritt_wegen_Erreichung_des_Rentenalters, 17, is also Retirement.
        /// </summary>
        [LocalizedDescription("QSTMutation_Austritt_wegen_Todesfall", typeof(Properties.Resources))]
        Austritt_wegen_Todesfall = 18,
        [LocalizedDescription("QSTMutation_Austritt_wegen_Ausweisung", typeof(Properties.Resources))]
        Austritt_wegen_Ausweisung = 19,
        [LocalizedDescription("QSTMutation_Austritt_nach_Tarifwechsel", typeof(Properties.Resources))]
        Austritt_nach_Tarifwechsel = 20,
        /// <summary>
        /// The Wechsel_von reasons, 21 to 27, have no aliases.
        /// Wechsel_von_B_auf_A_mit_Kinderabzigen, 24, is a number separate from
        /// Wechsel_von_B_auf_A, 23.
        /// </summary>
        [LocalizedDescription("QSTMutation_Wechsel_von_A_auf_B", typeof(Properties.Resources))]
        Wechsel_von_A_auf_B = 21,
        [LocalizedDescription("QSTMutation_Wechsel_von_A_auf_C", typeof(Properties.Resources))]
        Wechsel_von_A_auf_C = 22,
        [LocalizedDescription("QSTMutation_Wechsel_von_B_auf_A", typeof(Properties.Resources))]
        Wechsel_von_B_auf_A = 23,
        [LocalizedDescription("QSTMutation_Wechsel_von_B_auf_A_mit_Kinderabzigen", typeof(Properties.Resources))]
        Wechsel_von_B_auf_A_mit_Kinderabzigen = 24,
        [LocalizedDescription("QSTMutation_Wechsel_von_B_auf_C", typeof(Properties.Resources))]
        Wechsel_von_B_auf_C = 25,
        [LocalizedDescription("QSTMutation_Wechsel_von_C_auf_A", typeof(Properties.Resources))]
        Wechsel_von_C_auf_A = 26,
        [LocalizedDescription("QSTMutation_Wechsel_von_C_auf_B", typeof(Properties.Resources))]
        Wechsel_von_C_auf_B = 27,
        // Other names the personnel pages use for the same reasons.
        Eintritt_mit_Quellensteuer = Eintritt, Eintritt_Eintrittsmeldung = Eintritt, Eintritt_ohne_Quellensteuer = EintrittAndere,
        /// <summary>
        /// Eintritt_kantonswechsel differs from EintrittKantonswechsel only in letter case, and
        /// both are 2. Enum.Parse with ignoreCase may match either name with no effect on the
        /// result, because they share the value.
        /// </summary>
        Eintritt_kantonswechsel = EintrittKantonswechsel, Austritt_wegen_Kantonswechsel = AustrittKantonswechsel, Austritt_wegen_Arbeitgeberwechsel = Austritt,
        /// <summary>
        /// Wohnsitzwechsel and ArbHeimOrt both store 7, the value of Wohnadresse. ZivilStandChange
        /// stores 4, and QStriGehaelt stores 5.
        /// </summary>
        Wohnsitzwechsel = Wohnadresse, ArbHeimOrt = Wohnadresse, ZivilStandChange = Zivilstand, QStriGehaelt = ArbeitDesPartners,
        QST_Konfession = Kirchensteuer, KonfessionsChangeWohnkanton = Kirchensteuer, Aenderung_Kirchensteuerpflicht = Kirchensteuer,
        /// <summary>
        /// Correction, GueltigkeitAenderung and Aenderung_Wechsel_KTGD all become MutationAndere,
        /// 10, so once stored, the specific name chosen cannot be recovered.
        /// </summary>
        Correction = MutationAndere, GueltigkeitAenderung = MutationAndere, Aenderung_Wechsel_KTGD = MutationAndere,
        // The exit reasons of the personnel page's QST exit selector.
        Wegzug = AustrittKantonswechsel, Tod = Austritt_wegen_Todesfall, InZentraleVerlauftStiftung = Einbuergerung, InZentraleVerlauftSozialwerke = NiederlassungC,
        AusZentraleVerlauftStiftung = TemporaereAnstellung, AusZentraleVerlauftSozialwerke = AustrittAndere,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("QSTMutation_Marriage", typeof(Properties.Resources))]
        Marriage = 28,
        /// <summary>
        /// Marriage, 28, through LohnerhöhungBeiEintritt, 40, follow straight on from 27. None of
        /// them shares a number with an older reason, and no alias points to them.
        /// </summary>
        [LocalizedDescription("QSTMutation_ResCategoryChange", typeof(Properties.Resources))]
        ResCategoryChange = 29,
        [LocalizedDescription("QSTMutation_Divorce", typeof(Properties.Resources))]
        Divorce = 30,
        [LocalizedDescription("QSTMutation_EndOfTemporary", typeof(Properties.Resources))]
        EndOfTemporary = 31,
        [LocalizedDescription("QSTMutation_BeginPrimaryAddress", typeof(Properties.Resources))]
        BeginPrimaryAddress = 32,
        [LocalizedDescription("QSTMutation_Alteration", typeof(Properties.Resources))]
        Alteration = 33,
        [LocalizedDescription("QSTMutation_Designation", typeof(Properties.Resources))]
        Designation = 34,
        [LocalizedDescription("QSTMutation_MigraLive", typeof(Properties.Resources))]
        MigraLive = 35,
        [LocalizedDescription("QSTMutation_ChangeResidence", typeof(Properties.Resources))]
        ChangeResidence = 36,
        [LocalizedDescription("QSTMutation_Einkommen", typeof(Properties.Resources))]
        Einkommen = 37,
        [LocalizedDescription("QSTMutation_Tarifcode", typeof(Properties.Resources))]
        Tarifcode = 38,
        [LocalizedDescription("QSTMutation_Stellenunterbruch", typeof(Properties.Resources))]
        Stellenunterbruch = 39,
        [LocalizedDescription("QSTMutation_LohnerhöhungBeiEintritt", typeof(Properties.Resources))]
        LohnerhöhungBeiEintritt = 40,

        // Other names callers use for the same values.
        NewEntry = Eintritt, End = Austritt, ChMarriage = Zivilstand, KantonswechselWegzug = AustrittKantonswechsel,
        /// <summary>
        /// Death is 18. A member appended after this line without an explicit value would therefore
        /// get 19 and equal Austritt_wegen_Ausweisung, so new reasons need an explicit number such
        /// as 41.
        /// </summary>
        Retirement = Austritt_wegen_Erreichung_des_Rentenalters, Death = Austritt_wegen_Todesfall,
    }
}
