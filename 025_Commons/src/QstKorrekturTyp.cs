namespace Commons
{
    public enum QSTKorrekturTyp
    {
        /// <summary>
        /// Korrektur durch neuen Code
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Code", typeof(Properties.Resources))]
        Code = 0,

        /// <summary>
        /// Korrektur durch neuer Code und neuen Lohn
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Lohn", typeof(Properties.Resources))]
        CodeUndLohn = 1,

        /// <summary>
        /// Korrektur von Prozentansatz
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Prozent", typeof(Properties.Resources))]
        Prozent = 2,

        /// <summary>
        /// Korrektur durch einen Betrag
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Abzug", typeof(Properties.Resources))]
        Abzug = 3,

        /// <summary>
        /// Stornierung einer QSt Mutation
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Stornierung", typeof(Properties.Resources))]
        Stornierung = 4,

        /// <summary>
        /// Eigene (nur für die Korrektur des Eintrittsmonats). Siehe Basis für die Berechnung.
        /// </summary>
        [LocalizedDescription("QSTKorrekturTyp_Eintrittskorrektur", typeof(Properties.Resources))]
        Eintrittskorrektur = 5,

        // Other names callers use for the same values.
        EINTRITTSKORREKTUR = Eintrittskorrektur,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        IGNORIEREN = Code, Persönlich = Code, QST_KORRIGIEREN = CodeUndLohn, QST_Lohn = CodeUndLohn,
        IGNORIEREN_UND_BETRAG_ZUWEISEN = Prozent, Ansatz_Änderung = Prozent, IGNORIEREN_UND_ABZUG_ZUWEISEN = Abzug, Aperiodisch = Abzug,
        QSTBETRAG_VON_KSTV_NACH_LOHNLAUF = Stornierung,

        // Members of another version of this enum, numbered after the existing ones: deductions recalculated from the
        // special-payment (SoBZ) rules or from changed tariff tables.
        Umrechnung_SoBZ = 6, Umrechnung_Tabellen = 7,
        // Kinds of another version that the ELM declaration selects employees by: a back payment after the exit,
        // and the immediate report of an exit.
        KorrekturNachzahlung = 8,
        MitarbeiterAustrittSofortmeldung = 9
    }
}
