namespace ImportExportService.Properties
{
    /// <summary>Strongly typed access to the part's strings (Resources.resx).</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ImportExportService.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Looks up a localized string similar to Unbekannter Fehler in {0}: {1} {2} {3}.</summary>
        internal static string CsvDataReader_Read_Unbekannte_Fehler_in__0____1__2__3_ => ResourceManager.GetString("CsvDataReader_Read_Unbekannte_Fehler_in__0____1__2__3_", resourceCulture);

        /// <summary>Looks up a localized string similar to Kopfdaten.</summary>
        internal static string CsvDataWriter_Write_Kopfdaten => ResourceManager.GetString("CsvDataWriter_Write_Kopfdaten", resourceCulture);

        /// <summary>Looks up a localized string similar to Personaldaten.</summary>
        internal static string CsvDataWriter_Write_Personaldaten => ResourceManager.GetString("CsvDataWriter_Write_Personaldaten", resourceCulture);

        /// <summary>Looks up a localized string similar to Person {0}, {1} {2} importiert.</summary>
        internal static string ModelImporter_ImportItem_Person__0____1____2__importiert => ResourceManager.GetString("ModelImporter_ImportItem_Person__0____1____2__importiert", resourceCulture);

        /// <summary>Looks up a localized string similar to Person wird nicht importiert, weil sie schon vorhanden ist.</summary>
        internal static string ModelImporter_ImportItem_Person_wird_nicht_importiert_weil_schon_vorhanden_ist => ResourceManager.GetString("ModelImporter_ImportItem_Person_wird_nicht_importiert_weil_schon_vorhanden_ist", resourceCulture);

        /// <summary>Looks up a localized string similar to Unbekannter Fehler: {0}.</summary>
        internal static string ModelImporter_ImportItem_Unbekannte_Fehler___0_ => ResourceManager.GetString("ModelImporter_ImportItem_Unbekannte_Fehler___0_", resourceCulture);

        /// <summary>Looks up a localized string similar to Kein BUR erfasst.</summary>
        internal static string ModelImporter_Import_Kein_BUR_erfasst => ResourceManager.GetString("ModelImporter_Import_Kein_BUR_erfasst", resourceCulture);

        /// <summary>Looks up a localized string similar to Name fehlt.</summary>
        internal static string ModelValidator_Validate_Name_fehlt => ResourceManager.GetString("ModelValidator_Validate_Name_fehlt", resourceCulture);

        /// <summary>Looks up a localized string similar to Pers.-Nr. fehlt.</summary>
        internal static string ModelValidator_Validate_Pers_Nr_fehlt => ResourceManager.GetString("ModelValidator_Validate_Pers_Nr_fehlt", resourceCulture);

        /// <summary>Looks up a localized string similar to Person {0} {1} {2} wurde nicht exportiert.</summary>
        internal static string PersDataModelBuilder_ConvertModel_Person__0___1____2__wurde_nicht_exportiert => ResourceManager.GetString("PersDataModelBuilder_ConvertModel_Person__0___1____2__wurde_nicht_exportiert", resourceCulture);

        /// <summary>Looks up a localized string similar to {0} ist leer.</summary>
        internal static string PersDataModelImporter_CheckMaxLength__0__ist_leer => ResourceManager.GetString("PersDataModelImporter_CheckMaxLength__0__ist_leer", resourceCulture);

        /// <summary>Looks up a localized string similar to {0} ist zu lang (Max. {1}, aktuell {2}).</summary>
        internal static string PersDataModelImporter_CheckMaxLength__0__ist_zu_lang__Max__1___aktuell__2__ => ResourceManager.GetString("PersDataModelImporter_CheckMaxLength__0__ist_zu_lang__Max__1___aktuell__2__", resourceCulture);

        /// <summary>Looks up a localized string similar to Adresse: Hausnummer.</summary>
        internal static string PersDataModelImporter_ValidateData_Adresse__Hausnummer => ResourceManager.GetString("PersDataModelImporter_ValidateData_Adresse__Hausnummer", resourceCulture);

        /// <summary>Looks up a localized string similar to Adresse: Ortschaft.</summary>
        internal static string PersDataModelImporter_ValidateData_Adresse__Ortschaft => ResourceManager.GetString("PersDataModelImporter_ValidateData_Adresse__Ortschaft", resourceCulture);

        /// <summary>Looks up a localized string similar to Adresse: Plz.</summary>
        internal static string PersDataModelImporter_ValidateData_Adresse__Plz => ResourceManager.GetString("PersDataModelImporter_ValidateData_Adresse__Plz", resourceCulture);

        /// <summary>Looks up a localized string similar to Adresse: Strasse.</summary>
        internal static string PersDataModelImporter_ValidateData_Adresse__Strasse => ResourceManager.GetString("PersDataModelImporter_ValidateData_Adresse__Strasse", resourceCulture);

        /// <summary>Looks up a localized string similar to Adresse: Zusatzbezeichnung.</summary>
        internal static string PersDataModelImporter_ValidateData_Adresse__Zusatzbezeichnung => ResourceManager.GetString("PersDataModelImporter_ValidateData_Adresse__Zusatzbezeichnung", resourceCulture);

        /// <summary>Looks up a localized string similar to Auszahlung: BC-Nummer.</summary>
        internal static string PersDataModelImporter_ValidateData_Auszahlung__BcNummer => ResourceManager.GetString("PersDataModelImporter_ValidateData_Auszahlung__BcNummer", resourceCulture);

        /// <summary>Looks up a localized string similar to Auszahlung: Konto-Nr..</summary>
        internal static string PersDataModelImporter_ValidateData_Auszahlung__Konto_Nr_ => ResourceManager.GetString("PersDataModelImporter_ValidateData_Auszahlung__Konto_Nr_", resourceCulture);

        /// <summary>Looks up a localized string similar to Auszahlung: Ortschaft.</summary>
        internal static string PersDataModelImporter_ValidateData_Auszahlung__Ortschaft => ResourceManager.GetString("PersDataModelImporter_ValidateData_Auszahlung__Ortschaft", resourceCulture);

        /// <summary>Looks up a localized string similar to Kind: Name.</summary>
        internal static string PersDataModelImporter_ValidateData_Kind__Name => ResourceManager.GetString("PersDataModelImporter_ValidateData_Kind__Name", resourceCulture);

        /// <summary>Looks up a localized string similar to Kind: Vorname.</summary>
        internal static string PersDataModelImporter_ValidateData_Kind__Vorname => ResourceManager.GetString("PersDataModelImporter_ValidateData_Kind__Vorname", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Email Betrieb.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Email_Betrieb => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Email_Betrieb", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Email Privat.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Email_Privat => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Email_Privat", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Kürzel.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Kürzel => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Kürzel", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Mobile.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Mobile => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Mobile", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Name.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Name => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Name", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: PersNr.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__PersNr => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__PersNr", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Soz.-Vers.-Nr..</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Soz_Vers_Nr_ => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Soz_Vers_Nr_", resourceCulture);

        /// <summary>Looks up a localized string similar to Person: Vorname.</summary>
        internal static string PersDataModelImporter_ValidateData_Person__Vorname => ResourceManager.GetString("PersDataModelImporter_ValidateData_Person__Vorname", resourceCulture);

        /// <summary>Looks up a localized string similar to Importiert aus Admin UI.</summary>
        internal static string PersonenDataImportService_Import_Importiert_aus_Admin_UI => ResourceManager.GetString("PersonenDataImportService_Import_Importiert_aus_Admin_UI", resourceCulture);

        /// <summary>Looks up a localized string similar to Geburtsdatum für Kind {0} ist ungültig: {1:dd.MM.yyyy}.</summary>
        internal static string SageDataReader_GetKinder_Geburtsdatum_für_Kind__0___ist_ungültig__1_dd_MM_yyyy_ => ResourceManager.GetString("SageDataReader_GetKinder_Geburtsdatum_für_Kind__0___ist_ungültig__1_dd_MM_yyyy_", resourceCulture);

        /// <summary>Looks up a localized string similar to Fibu Haben nicht gefunden.</summary>
        internal static string VorerfassungModelImporter_ImportItem_Fibu_Haben_nicht_gefunden => ResourceManager.GetString("VorerfassungModelImporter_ImportItem_Fibu_Haben_nicht_gefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Fibu Soll nicht gefunden.</summary>
        internal static string VorerfassungModelImporter_ImportItem_Fibu_Soll_nicht_gefunden => ResourceManager.GetString("VorerfassungModelImporter_ImportItem_Fibu_Soll_nicht_gefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Kostenstelle nicht gefunden.</summary>
        internal static string VorerfassungModelImporter_ImportItem_Kostenstelle_nicht_gefunden => ResourceManager.GetString("VorerfassungModelImporter_ImportItem_Kostenstelle_nicht_gefunden", resourceCulture);

        /// <summary>Looks up a localized string similar to Ansatz/Einheit der Lohnart nicht korrigierbar.</summary>
        internal static string VorerfassungValidator_ValidateItem_Ansatz_Einheit_Lohnart_nicht_korrigierbar => ResourceManager.GetString("VorerfassungValidator_ValidateItem_Ansatz_Einheit_Lohnart_nicht_korrigierbar", resourceCulture);

        /// <summary>Looks up a localized string similar to Lohnart fehlt.</summary>
        internal static string VorerfassungValidator_ValidateItem_Lohnart_fehlt => ResourceManager.GetString("VorerfassungValidator_ValidateItem_Lohnart_fehlt", resourceCulture);

        /// <summary>Looks up a localized string similar to PersNr fehlt.</summary>
        internal static string VorerfassungValidator_ValidateItem_PersNr_fehlt => ResourceManager.GetString("VorerfassungValidator_ValidateItem_PersNr_fehlt", resourceCulture);
    }
}
