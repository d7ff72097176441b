/*
 * Strings of the insurance, company and lookup-table screens that no other Resources piece holds
 * (company, insurances, lookup tables): each property looks up the resource of its own name.
 */
namespace SM2.Properties
{
    public partial class Resources
    {
        /// <summary>Looks up a localized string similar to Zeitachsen bearbeiten.</summary>
        public static string VersHistoryListEditDialog_Zeitachsen_bearbeiten => ResourceManager.GetString("VersHistoryListEditDialog_Zeitachsen_bearbeiten", resourceCulture);

        /// <summary>Looks up a localized string similar to Neu.</summary>
        public static string Allgemein_Neu => ResourceManager.GetString("Allgemein_Neu", resourceCulture);

        /// <summary>Looks up a localized string similar to Bearbeiten.</summary>
        public static string Allgemein_Bearbeiten => ResourceManager.GetString("Allgemein_Bearbeiten", resourceCulture);

        /// <summary>Looks up a localized string similar to Schliessen.</summary>
        public static string Allgemein_Schliessen => ResourceManager.GetString("Allgemein_Schliessen", resourceCulture);

        /// <summary>Looks up a localized string similar to Die Zeitachse kann nicht gelöscht werden: sie ist die einzige der Versicherung oder in Lohnberechnungen verwendet..</summary>
        public static string VersHistoryListEditDialog_Zeitachse_wird_verwendet => ResourceManager.GetString("VersHistoryListEditDialog_Zeitachse_wird_verwendet", resourceCulture);

        /// <summary>Looks up a localized string similar to Die Zeitachse und ihre Tabellen löschen?.</summary>
        public static string VersHistoryListEditDialog_Zeitachse_löschen => ResourceManager.GetString("VersHistoryListEditDialog_Zeitachse_löschen", resourceCulture);

        /// <summary>Looks up a localized string similar to Aktualisieren.</summary>
        public static string Allgemein_Aktualisieren => ResourceManager.GetString("Allgemein_Aktualisieren", resourceCulture);

        /// <summary>Looks up a localized string similar to PLZ.</summary>
        public static string Hilfstabelle_PLZ => ResourceManager.GetString("Hilfstabelle_PLZ", resourceCulture);

        /// <summary>Looks up a localized string similar to Ort.</summary>
        public static string Hilfstabelle_Ort => ResourceManager.GetString("Hilfstabelle_Ort", resourceCulture);

        /// <summary>Looks up a localized string similar to Kanton.</summary>
        public static string Hilfstabelle_Kanton => ResourceManager.GetString("Hilfstabelle_Kanton", resourceCulture);

        /// <summary>Looks up a localized string similar to BFS-Nr..</summary>
        public static string Hilfstabelle_BFSNr => ResourceManager.GetString("Hilfstabelle_BFSNr", resourceCulture);

        /// <summary>Looks up a localized string similar to Gemeinde.</summary>
        public static string Hilfstabelle_Gemeinde => ResourceManager.GetString("Hilfstabelle_Gemeinde", resourceCulture);

        /// <summary>Looks up a localized string similar to Land.</summary>
        public static string Hilfstabelle_Land => ResourceManager.GetString("Hilfstabelle_Land", resourceCulture);

        /// <summary>Looks up a localized string similar to BC-Nr..</summary>
        public static string Hilfstabelle_BCNr => ResourceManager.GetString("Hilfstabelle_BCNr", resourceCulture);

        /// <summary>Looks up a localized string similar to Institut.</summary>
        public static string Hilfstabelle_Institut => ResourceManager.GetString("Hilfstabelle_Institut", resourceCulture);

        /// <summary>Looks up a localized string similar to SWIFT.</summary>
        public static string Hilfstabelle_SWIFT => ResourceManager.GetString("Hilfstabelle_SWIFT", resourceCulture);

        /// <summary>Looks up a localized string similar to ISO-Code.</summary>
        public static string Hilfstabelle_ISOCode => ResourceManager.GetString("Hilfstabelle_ISOCode", resourceCulture);

        /// <summary>Looks up a localized string similar to Bezeichnung.</summary>
        public static string Hilfstabelle_Bezeichnung => ResourceManager.GetString("Hilfstabelle_Bezeichnung", resourceCulture);

        /// <summary>Looks up a localized string similar to Kurs.</summary>
        public static string Hilfstabelle_Kurs => ResourceManager.GetString("Hilfstabelle_Kurs", resourceCulture);

        /// <summary>Looks up a localized string similar to Einheit.</summary>
        public static string Hilfstabelle_Einheit => ResourceManager.GetString("Hilfstabelle_Einheit", resourceCulture);

        /// <summary>Looks up a localized string similar to Vorgabe.</summary>
        public static string Hilfstabelle_Vorgabe => ResourceManager.GetString("Hilfstabelle_Vorgabe", resourceCulture);

        /// <summary>Looks up a localized string similar to Code.</summary>
        public static string Hilfstabelle_Code => ResourceManager.GetString("Hilfstabelle_Code", resourceCulture);

        /// <summary>Looks up a localized string similar to Satz.</summary>
        public static string Hilfstabelle_Satz => ResourceManager.GetString("Hilfstabelle_Satz", resourceCulture);

        /// <summary>Looks up a localized string similar to Quote.</summary>
        public static string Hilfstabelle_Quote => ResourceManager.GetString("Hilfstabelle_Quote", resourceCulture);

        /// <summary>Looks up a localized string similar to Konto.</summary>
        public static string Hilfstabelle_Konto => ResourceManager.GetString("Hilfstabelle_Konto", resourceCulture);

        /// <summary>Looks up a localized string similar to Inklusive.</summary>
        public static string Hilfstabelle_Inklusive => ResourceManager.GetString("Hilfstabelle_Inklusive", resourceCulture);

        /// <summary>Looks up a localized string similar to Vorsteuer.</summary>
        public static string Hilfstabelle_Vorsteuer => ResourceManager.GetString("Hilfstabelle_Vorsteuer", resourceCulture);

        /// <summary>Looks up a localized string similar to Kürzel.</summary>
        public static string Hilfstabelle_Kürzel => ResourceManager.GetString("Hilfstabelle_Kürzel", resourceCulture);

        /// <summary>Looks up a localized string similar to Von.</summary>
        public static string Hilfstabelle_Von => ResourceManager.GetString("Hilfstabelle_Von", resourceCulture);

        /// <summary>Looks up a localized string similar to Bis.</summary>
        public static string Hilfstabelle_Bis => ResourceManager.GetString("Hilfstabelle_Bis", resourceCulture);

        /// <summary>Looks up a localized string similar to OK.</summary>
        public static string Allgemein_OK => ResourceManager.GetString("Allgemein_OK", resourceCulture);

        /// <summary>Looks up a localized string similar to Abbrechen.</summary>
        public static string Allgemein_Abbrechen => ResourceManager.GetString("Allgemein_Abbrechen", resourceCulture);

        /// <summary>Looks up a localized string similar to BUR-Betrieb.</summary>
        public static string BurEditDialog_Titel => ResourceManager.GetString("BurEditDialog_Titel", resourceCulture);

        /// <summary>Looks up a localized string similar to BUR-Nummer.</summary>
        public static string BurEditDialog_Nr => ResourceManager.GetString("BurEditDialog_Nr", resourceCulture);

        /// <summary>Looks up a localized string similar to Name.</summary>
        public static string BurEditDialog_Name => ResourceManager.GetString("BurEditDialog_Name", resourceCulture);

        /// <summary>Looks up a localized string similar to Strasse.</summary>
        public static string BurEditDialog_Strasse => ResourceManager.GetString("BurEditDialog_Strasse", resourceCulture);

        /// <summary>Looks up a localized string similar to PLZ / Ort.</summary>
        public static string BurEditDialog_PlzOrt => ResourceManager.GetString("BurEditDialog_PlzOrt", resourceCulture);

        /// <summary>Looks up a localized string similar to Stunden pro Woche.</summary>
        public static string BurEditDialog_Stunden => ResourceManager.GetString("BurEditDialog_Stunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Lektionen pro Woche.</summary>
        public static string BurEditDialog_Lektionen => ResourceManager.GetString("BurEditDialog_Lektionen", resourceCulture);

        /// <summary>Looks up a localized string similar to Lohnverantwortliche Person.</summary>
        public static string BurEditDialog_Lohnverantwortlich => ResourceManager.GetString("BurEditDialog_Lohnverantwortlich", resourceCulture);

        /// <summary>Looks up a localized string similar to Anrede.</summary>
        public static string BurEditDialog_Anrede => ResourceManager.GetString("BurEditDialog_Anrede", resourceCulture);

        /// <summary>Looks up a localized string similar to Vorname.</summary>
        public static string BurEditDialog_Vorname => ResourceManager.GetString("BurEditDialog_Vorname", resourceCulture);

        /// <summary>Looks up a localized string similar to Telefon.</summary>
        public static string BurEditDialog_Telefon => ResourceManager.GetString("BurEditDialog_Telefon", resourceCulture);

        /// <summary>Looks up a localized string similar to E-Mail.</summary>
        public static string BurEditDialog_Email => ResourceManager.GetString("BurEditDialog_Email", resourceCulture);

        /// <summary>Looks up a localized string similar to Tabellenzeile.</summary>
        public static string IndTabelleItemEditDialog_Titel => ResourceManager.GetString("IndTabelleItemEditDialog_Titel", resourceCulture);

        /// <summary>Looks up a localized string similar to Von Datum.</summary>
        public static string IndTabelleItemEditDialog_VonDatum => ResourceManager.GetString("IndTabelleItemEditDialog_VonDatum", resourceCulture);

        /// <summary>Looks up a localized string similar to Bis Datum.</summary>
        public static string IndTabelleItemEditDialog_BisDatum => ResourceManager.GetString("IndTabelleItemEditDialog_BisDatum", resourceCulture);

        /// <summary>Looks up a localized string similar to Von Wert.</summary>
        public static string IndTabelleItemEditDialog_VonWert => ResourceManager.GetString("IndTabelleItemEditDialog_VonWert", resourceCulture);

        /// <summary>Looks up a localized string similar to Bis Wert.</summary>
        public static string IndTabelleItemEditDialog_BisWert => ResourceManager.GetString("IndTabelleItemEditDialog_BisWert", resourceCulture);

        /// <summary>Looks up a localized string similar to Wert.</summary>
        public static string IndTabelleItemEditDialog_Wert => ResourceManager.GetString("IndTabelleItemEditDialog_Wert", resourceCulture);

        /// <summary>Looks up a localized string similar to Zusatzwert 1.</summary>
        public static string IndTabelleItemEditDialog_Zusatzwert1 => ResourceManager.GetString("IndTabelleItemEditDialog_Zusatzwert1", resourceCulture);

        /// <summary>Looks up a localized string similar to Zusatzwert 2.</summary>
        public static string IndTabelleItemEditDialog_Zusatzwert2 => ResourceManager.GetString("IndTabelleItemEditDialog_Zusatzwert2", resourceCulture);

        /// <summary>Looks up a localized string similar to Kommentar.</summary>
        public static string IndTabelleItemEditDialog_Kommentar => ResourceManager.GetString("IndTabelleItemEditDialog_Kommentar", resourceCulture);

        /// <summary>Looks up a localized string similar to Der Bis-Wert darf nicht kleiner als der Von-Wert sein.</summary>
        public static string IndTabelleItemEditDialog_Bis_vor_Von => ResourceManager.GetString("IndTabelleItemEditDialog_Bis_vor_Von", resourceCulture);
    }
}
