namespace SM2.BIZ.Model
{
    /// <summary>Eine Person/Stelle in einer Prüfliste: Personalnummer, Name, Vorname und Fehlertext.</summary>
    public class PersInfoStruct
    {
        public int key_mitarbeiter { get; set; }
        public int key_stelle { get; set; }
        public string pnr { get; set; }
        public string namen { get; set; }
        public string vorname { get; set; }
        public string ErrorBez { get; set; }
    }
}
