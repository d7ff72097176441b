/*
 * Read-only accessors for localized strings: each property looks up the resource whose key is
 * identical to its own name, using the resourceCulture culture setting, so the result follows
 * whatever culture that field holds when the getter runs.
 */
namespace SM2.Properties
{
    public partial class Resources
    {
        /// <summary>
        /// The key passed to GetString must match this property name character for character;
        /// renaming one without the other makes the lookup miss the entry.
        /// </summary>
        public static string XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen
        {
            get
            {
                // Nothing is cached here, so every read performs a fresh lookup and picks up a
                // changed resourceCulture.
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Bitteerfassen
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Bitteerfassen", resourceCulture);
            }
        }

        /// <summary>
        /// The name suggests two format placeholders, so callers presumably pass it through
        /// string.Format with two arguments.
        /// </summary>
        public static string XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Neu
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Neu", resourceCulture);
            }
        }

        /// <summary>
        /// Like the properties above, this only returns the text, and any placeholders in it are
        /// filled by the caller.
        /// </summary>
        public static string XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist_nicht_mehr_vorhanden__bitte_eine_neue_auswählen
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist_nicht_mehr_vorhanden__bitte_eine_neue_auswählen", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern as the others: the key and the property name are the same string.
        /// </summary>
        public static string XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_", resourceCulture);
            }
        }
    }
}
