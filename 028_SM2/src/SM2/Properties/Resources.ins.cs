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
    }
}
