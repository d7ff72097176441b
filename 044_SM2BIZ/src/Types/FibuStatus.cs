namespace SM2.BIZ.Types
{
    /// <summary>
    /// Zustand der Schnittstelle zur Finanzbuchhaltung, wie ihn die Statuszeile des Hauptfensters zeigt.
    /// </summary>
    public enum FibuStatus
    {
        /// <summary>Schnittstelle nicht aktiv: nichts anzeigen.</summary>
        Hide,
        ActiveCOM,
        ActiveREST,
        /// <summary>Der Mandant (seine GUID) wurde in der Finanzbuchhaltung nicht gefunden.</summary>
        ColumnNotFound,
        /// <summary>Fehler beim Verbinden oder Lesen.</summary>
        ProcessError
    }
}
