namespace SM2.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SM2.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim_Mitarbeiter_erzeugen___0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim" +
                        "_Mitarbeiter_erzeugen___0_", resourceCulture);
            }
        }

        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erfolgreich_gespeichert {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_e" +
                        "rfolgreich_gespeichert", resourceCulture);
            }
        }

        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_e" +
                        "rzeugen", resourceCulture);
            }
        }

        public static string XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen_würde_überschritten__Lizenz__ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen" +
                        "_würde_überschritten__Lizenz__", resourceCulture);
            }
        }

        public static string XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivilstand_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivi" +
                        "lstand_erfassen_", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_BitteBURNrauswhlen {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_BitteBURNrauswhlen", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_Erfolgreichabgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_Erfolgreichabgeschlossen", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_Fehler {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_Fehler", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_HandleDatenWahl_Bitte_Eintritt_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_HandleDatenWahl_Bitte_Eintritt_erfassen_", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_HandleVerarbeitung_Kein_Stellenpensum_erfasst__T" +
                        "rotzdem_weiterfahren_", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_KeineStellegefunden {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_KeineStellegefunden", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_simpleButtonDTA_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_simpleButtonDTA_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Stelle_wurde_nicht_erstellt {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Ein_Fehler_is" +
                        "t_aufgetreten__die_Stelle_wurde_nicht_erstellt", resourceCulture);
            }
        }

        public static string XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der_Stellen_erzeugung___0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der" +
                        "_Stellen_erzeugung___0_", resourceCulture);
            }
        }

        public static string XtraFormXMLImport_buttonEditPfad_ButtonPressed_Fehler_beim_Öffnen_der_XML_Importdatei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_buttonEditPfad_ButtonPressed_Fehler_beim_Öffnen_der" +
                        "_XML_Importdatei___0____1_", resourceCulture);
            }
        }

        public static string XtraFormXMLImport_buttonEditPfad_ButtonPressed_XML_Import____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_buttonEditPfad_ButtonPressed_XML_Import____xml____x" +
                        "ml_All_files__________", resourceCulture);
            }
        }

        public static string XtraFormXMLImport_simpleButtonStart_Click__0__Personen_wurden_erfolgreich_importiert_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_simpleButtonStart_Click__0__Personen_wurden_erfolg" +
                        "reich_importiert_", resourceCulture);
            }
        }

        public static string XtraFormXMLImport_simpleButtonStart_Click_Fehler_beim_Einlesen_der_XML_Importdatei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_simpleButtonStart_Click_Fehler_beim_Einlesen_der_XM" +
                        "L_Importdatei___0____1_", resourceCulture);
            }
        }

        public static string XtraFormZahlungenLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen__0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungenLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_lösch" +
                        "en__0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungenLoeschen_XtraFormZahlungenLoeschen_Load_Fehler_bei_Daten_laden__0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungenLoeschen_XtraFormZahlungenLoeschen_Load_Fehler_bei_D" +
                        "aten_laden__0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fehler_in_Berechnungen___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fe" +
                        "hler_in_Berechnungen___0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_Dateienwerdenerzeugt {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Dateienwerdenerzeugt", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_DTAauszahlungenaufbereiten {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_DTAauszahlungenaufbereiten", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_EZAGauszahlungenaufbereiten {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_EZAGauszahlungenaufbereiten", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_Fehler {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Fehler", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_Filesgenerieren {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Filesgenerieren", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erst" +
                        "ellen_des_DTA_EZAG___0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_HandleFilesPage_Eine_oder_mehrere_Personen_haben_kein_Auszahlungskonto_der_Firma_zugewiesen__0_Bitte_die_Angeben_im_Auszahlungsregister_der_Person_korrigieren_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_HandleFilesPage_Eine_oder_mehrere_Personen_haben_kein_Auszahlungskonto_der_Firm" +
                        "a_zugewiesen__0_Bitte_die_Angeben_im_Auszahlungsregister_der_Person_korrigieren" +
                        "_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_ISO20022Dateienwerdenaufbereitet {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ISO20022Dateienwerdenaufbereitet", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden" +
                        "_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_ProcessIsoAuszahlungen_Konto__0__aufbereiten__ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ProcessIsoAuszahlungen_Konto__0__aufbereiten__", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateien_werden_erzeugt__ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateien_werden_erzeugt" +
                        "__", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen____0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen____0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen___0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Pfad___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Pfad___0_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_ValidateFileName_Die_angegebene_Dateiname__0__enthält_ungültige_Zeichen {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ValidateFileName_Die_angegebene_Dateiname__0" +
                        "__enthält_ungültige_Zeichen", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_WriteFile_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_WriteFile_Datei__0__erzeugt {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_Datei__0__erzeugt", resourceCulture);
            }
        }

        public static string XtraFormZahlungsmanager_WriteFile_Überschreiben {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_Überschreiben", resourceCulture);
            }
        }

        public static string XtraUserControlAdressTyp_Bitteerfassen {
            get {
                return ResourceManager.GetString("XtraUserControlAdressTyp_Bitteerfassen", resourceCulture);
            }
        }

        public static string XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile", resourceCulture);
            }
        }

        public static string XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn" +
                        "_ab__sein_", resourceCulture);
            }
        }

        public static string XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben", resourceCulture);
            }
        }

        public static string XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_", resourceCulture);
            }
        }

        public static string XtraUserControlDynBVG_Validate_Code_darf_max__8_Zeichen_enthalten {
            get {
                return ResourceManager.GetString("XtraUserControlDynBVG_Validate_Code_darf_max__8_Zeichen_enthalten", resourceCulture);
            }
        }

        public static string XtraUserControlDynFAK_Ausbildungszulage {
            get {
                return ResourceManager.GetString("XtraUserControlDynFAK_Ausbildungszulage", resourceCulture);
            }
        }

        public static string XtraUserControlDynFAK_Kinderzulage {
            get {
                return ResourceManager.GetString("XtraUserControlDynFAK_Kinderzulage", resourceCulture);
            }
        }

        public static string XtraUserControlDynQST_Validate__Brutto_bis__muss_grösser_als__Brutto_ab__sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynQST_Validate__Brutto_bis__muss_grösser_als__Brutto" +
                        "_ab__sein_", resourceCulture);
            }
        }

        public static string XtraUserControlFeldBez_UpdateBezeichner_Salärfeld_Nr___0_ {
            get {
                return ResourceManager.GetString("XtraUserControlFeldBez_UpdateBezeichner_Salärfeld_Nr___0_", resourceCulture);
            }
        }

        public static string XtraUserControlFilter_barButtonItemLosch_ItemClick_Fehler_beim_Löschen___0_ {
            get {
                return ResourceManager.GetString("XtraUserControlFilter_barButtonItemLosch_ItemClick_Fehler_beim_Lösche" +
                        "n___0_", resourceCulture);
            }
        }

        public static string XtraUserControlFilter_LschenSiezuerstalleFilterindieserGruppe {
            get {
                return ResourceManager.GetString("XtraUserControlFilter_LschenSiezuerstalleFilterindieserGruppe", resourceCulture);
            }
        }

        public static string XtraUserControlFirmaKonto_ERR_DUPLICATE_KONTO_Konto_ist_mehrfach_vorhanden {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_ERR_DUPLICATE_KONTO_Konto_ist_mehrfach_vorh" +
                        "anden", resourceCulture);
            }
        }

        public static string XtraUserControlFirmaKonto_Must_Be_Not_Empty_Darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_Must_Be_Not_Empty_Darf_nicht_leer_sein", resourceCulture);
            }
        }

        public static string XtraUserControlFirmaKonto_No_SWIFT_Der_ausgewählte_Datensatz_entählt_kein_SWIFT {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_No_SWIFT_Der_ausgewählte_Datensatz_entählt" +
                        "_kein_SWIFT", resourceCulture);
            }
        }

        public static string XtraUserControlKonfession_DoValidate_Eingabe_erforderlich {
            get {
                return ResourceManager.GetString("XtraUserControlKonfession_DoValidate_Eingabe_erforderlich", resourceCulture);
            }
        }

        public static string XtraUserControlLC_gridView1_ValidateRow_BisDatum_muss_grösser_als_VonDatum_sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlLC_gridView1_ValidateRow_BisDatum_muss_grösser_als_Von" +
                        "Datum_sein_", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterAHV_Preselect_Kein_AHV_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAHV_Preselect_Kein_AHV_vorhanden_", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_lee" +
                        "r_sein", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungsk" +
                        "onto_auswählen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterBase_Bitteauswhlen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBase_Bitteauswhlen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterBase_Nichtdefiniert {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBase_Nichtdefiniert", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterBVG_Preselect_Das_verwendete_Code__0__wurde_archiviert {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBVG_Preselect_Das_verwendete_Code__0__wurde" +
                        "_archiviert", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterPK_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterPK_Preselect_Das_verwendete_Code__0__wurde" +
                        "_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_Basi" +
                        "sTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Betriebsteil__0__ist_in_der_Zeitlinie__nicht_mehr_vorhanden__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Betriebsteil__0__ist_in_der_Zeitlinie__nicht_mehr" +
                        "_vorhanden__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_Basis" +
                        "Tabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeit" +
                        "linie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Versicherungscode__0__hat_nicht_das_richtige_Format__A1_A2_B1_B2___ {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Versicherungsc" +
                        "ode__0__hat_nicht_das_richtige_Format__A1_A2_B1_B2___", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterUVGZ_KTG_FilterAndSelectCode_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVGZ_KTG_FilterAndSelectCode_Das_verwendet" +
                        "e_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_de" +
                        "r_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personen" +
                        "gruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_de" +
                        "r_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Bitteerfassen {
            get {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Bitteerfassen", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_ {
            get {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Neu {
            get {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Neu", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist_nicht_mehr_vorhanden__bitte_eine_neue_auswählen {
            get {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist" +
                        "_nicht_mehr_vorhanden__bitte_eine_neue_auswählen", resourceCulture);
            }
        }

        public static string XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_ {
            get {
                return ResourceManager.GetString("XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_", resourceCulture);
            }
        }
    }
}
