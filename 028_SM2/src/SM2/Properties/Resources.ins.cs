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
    }
}
