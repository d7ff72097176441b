namespace SM2.BIZ.Properties
{
    /// <summary>Strongly typed access to the part's strings (Resources.resx; embedded as SM2.BIZ.Properties.Resources, LogicalName in the csproj).</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("SM2.BIZ.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Looks up a localized string similar to Ungültige Klasse {0}, erwartet {1}.</summary>
        public static string CommandHandlerBase_Handle_Ungültige_Klasse__0___erwartet___1_ => ResourceManager.GetString("CommandHandlerBase_Handle_Ungültige_Klasse__0___erwartet___1_", resourceCulture);

        /// <summary>Looks up a localized string similar to PLZ/Ort nicht gefunden.</summary>
        public static string FehlerPLZOrtNichtGefunden => ResourceManager.GetString("FehlerPLZOrtNichtGefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Lohnart nicht gefunden.</summary>
        public static string VorerfassungImport_Lohnartnichtgefunden => ResourceManager.GetString("VorerfassungImport_Lohnartnichtgefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Pers.-Nr. nicht gefunden.</summary>
        public static string VorerfassungImport_PersNrnichtgefunden => ResourceManager.GetString("VorerfassungImport_PersNrnichtgefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Ungültige Lohnart für diese Stelle/Person.</summary>
        public static string VorerfassungImport_ReadDataMitHeader_Ungültige_Lohnart_für_diese_Stelle_Person => ResourceManager.GetString("VorerfassungImport_ReadDataMitHeader_Ungültige_Lohnart_für_diese_Stelle_Person", resourceCulture);

        /// <summary>Looks up a localized string similar to Stelle nicht gefunden.</summary>
        public static string VorerfassungImport_Stellenichtgefunden => ResourceManager.GetString("VorerfassungImport_Stellenichtgefunden", resourceCulture);

        /// <summary>Mitarbeiter hat Berechnungen und darf nicht gelöscht werden.</summary>
        public static string Mitarbeiter_Delete_MitarbeiterHatBerechnungenUndDarfNichtGelöschtWerden => ResourceManager.GetString("Mitarbeiter_Delete_MitarbeiterHatBerechnungenUndDarfNichtGelöschtWerden", resourceCulture);

        /// <summary>AHV nicht zugewiesen.</summary>
        public static string PersonStelleValidator_ValidateLohncodes_AHV_nicht_zugewiesen => ResourceManager.GetString("PersonStelleValidator_ValidateLohncodes_AHV_nicht_zugewiesen", resourceCulture);

        /// <summary>Looks up a localized string similar to Lohncodes übernehmen....</summary>
        public static string MitarbeiterCopyHelper_Lohncodes => ResourceManager.GetString("MitarbeiterCopyHelper_Lohncodes", resourceCulture);

        /// <summary>Looks up a localized string similar to Auszahlungen übernehmen....</summary>
        public static string MitarbeiterCopyHelper_Auszahlungen => ResourceManager.GetString("MitarbeiterCopyHelper_Auszahlungen", resourceCulture);

        /// <summary>Looks up a localized string similar to Stelle übernehmen....</summary>
        public static string MitarbeiterCopyHelper_Stelle => ResourceManager.GetString("MitarbeiterCopyHelper_Stelle", resourceCulture);

        /// <summary>BVG-Rechner</summary>
        public static string BvgCalculation_Source => ResourceManager.GetString("BvgCalculation_Source", resourceCulture);

        /// <summary>Lohnart {0} hat keinen BVG-Faktor, {1} angenommen</summary>
        public static string BvgCalculation_FaktorFehlt => ResourceManager.GetString("BvgCalculation_FaktorFehlt", resourceCulture);

        /// <summary>Kein BVG-pflichtiger Lohn, bitte Jahreslohn erfassen</summary>
        public static string BvgCalculation_KeinLohn => ResourceManager.GetString("BvgCalculation_KeinLohn", resourceCulture);
    }
}
