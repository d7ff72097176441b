namespace Commons
{
    public enum QSTMutationTyp
    {
        /// <summary>
        /// Grund startet einen neuen Kalender, zB neues Eintrittsmonat
        /// </summary>
        [LocalizedDescription("QSTMutationTyp_Eintritt", typeof(Properties.Resources))]
        eintritt = 0,   

        /// <summary>
        /// Grund bewirkt ein Spezialverhalten
        /// </summary>
        [LocalizedDescription("QSTMutationTyp_Austritt", typeof(Properties.Resources))]
        austritt = 1,  

        /// <summary>
        /// Mutation mit der der laufende Kalender fortgesetzt wird
        /// </summary>
        [LocalizedDescription("QSTMutationTyp_Mutation", typeof(Properties.Resources))]
        mutation = 2,   

        // Other names callers use for the same values.
        Eintritt = eintritt, EINTRITT = eintritt,
        Austritt = austritt, AUSTRITT = austritt,
        Mutation = mutation, MUTATION = mutation,
        Anmeldung = eintritt, Abmeldung = austritt,
        Neueintritt = eintritt, Abgang = austritt, allg = mutation, Aenderung = mutation, Personen = mutation, Pers = mutation, Korrektur = mutation,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        Persönlich = mutation
    }
}
