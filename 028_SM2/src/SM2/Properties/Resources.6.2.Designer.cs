namespace SM2.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Neue Stelle....
        /// </summary>
        public static string XtraFormStelle_NeueStelle_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_NeueStelle_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Jahre  {1} Monate.
        /// </summary>
        public static string XtraFormStelle_RenderDifference__0__Jahre___1__Monate {
            get {
                return ResourceManager.GetString("XtraFormStelle_RenderDifference__0__Jahre___1__Monate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string XtraFormStelle_Status {
            get {
                return ResourceManager.GetString("XtraFormStelle_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besitzt Berechnung! .
        /// </summary>
        public static string XtraFormStelle_StatusBar_Hat_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_Berechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besitzt Berechnung!  keine Änderungen zulässig.
        /// </summary>
        public static string XtraFormStelle_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besitzt nachfolgende Berechnung!.
        /// </summary>
        public static string XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besitzt nachfolgende Berechnung!  keine Änderungen zulässig.
        /// </summary>
        public static string XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung__keine_Änderungen_zulässig {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung__keine_Änderungen_zulässig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Austritt muss grösser als Eintritt sein.
        /// </summary>
        public static string XtraFormStelle_Validate_Austritt_muss_grösser_als_Eintritt_sein {
            get {
                return ResourceManager.GetString("XtraFormStelle_Validate_Austritt_muss_grösser_als_Eintritt_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher?.
        /// </summary>
        public static string XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern. {0}.
        /// </summary>
        public static string XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Daten wurde erfolgreich exportiert.
        /// </summary>
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Die_Daten_wurde_erfolgreich_exportiert_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Die_Daten_wurde_erfolgreich_exp" +
                        "ortiert_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern. {0}.
        /// </summary>
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to txt files (*.txt)|*.txt|All files (*.*)|*.*.
        /// </summary>
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_txt_files____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_txt_files____txt____txt_All_files" +
                        "__________", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal_Import-Files (*.txt)|*.txt|All files (*.*)|*.*.
        /// </summary>
        public static string XtraFormWizardPersASCIIImport_buttonEditImportDatei_ButtonClick_Personal_Import_Datei____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_buttonEditImportDatei_ButtonClick_Personal_Import_Datei__" +
                        "__txt____txt_All_files__________", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Person importiert.
        /// </summary>
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Person_importiert {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Person_importiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Personen importiert.
        /// </summary>
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Personen_importiert {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Personen_importiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Importieren.
        ///{0}.
        /// </summary>
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0" +
                        "_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Datum erfassen.
        /// </summary>
        public static string XtraFormWizardPerson_BitteDatumerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteDatumerfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Geburtsdatum erfassen.
        /// </summary>
        public static string XtraFormWizardPerson_BitteGeburtsdatumerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteGeburtsdatumerfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Namen erfassen.
        /// </summary>
        public static string XtraFormWizardPerson_BitteNameerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteNameerfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Sozialversicherungs-Nr prüfen.
        /// </summary>
        public static string XtraFormWizardPerson_BitteSozialversicherungsNrprfen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteSozialversicherungsNrprfen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 Mitarbeiter - Grunddaten erfassen....
        /// </summary>
        public static string XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfolgreichabgeschlossen.
        /// </summary>
        public static string XtraFormWizardPerson_Erfolgreichabgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Erfolgreichabgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        public static string XtraFormWizardPerson_Fehler {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Sozialversicherungs-Nummer erfasst - Trotzdem weiterfahren?.
        /// </summary>
        public static string XtraFormWizardPerson_HandleTabWahl_Keine_Sozialversicherungs_Nummer_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_HandleTabWahl_Keine_Sozialversicherungs_Nummer_erfasst__Trotzdem_w" +
                        "eiterfahren_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kein Stellenpensum erfasst - Trotzdem weiterfahren?.
        /// </summary>
        public static string XtraFormWizardPerson_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahre" +
                        "n_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Stelle gefunden.
        /// </summary>
        public static string XtraFormWizardPerson_KeineStellegefunden {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_KeineStellegefunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lizenz.
        /// </summary>
        public static string XtraFormWizardPerson_Lizenz {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Lizenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern.
        ///{0}.
        /// </summary>
        public static string XtraFormWizardPerson_simpleButtonErstellen_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_simpleButtonErstellen_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kürzel bereits vorhanden.
        /// </summary>
        public static string XtraFormWizardPerson_textEditKuerzel_Validating_Kürzel_bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditKuerzel_Validating_Kürzel_bereits_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Personalnummer eingeben.
        /// </summary>
        public static string XtraFormWizardPerson_textEditPNR_Validating_Bitte_Personalnummer_erfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditPNR_Validating_Bitte_Personalnummer_erfassen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_textEditPNR_Validating_Personal_Nr__bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditPNR_Validating_Personal_Nr__bereits_vorhanden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte Vorname erfassen.
        /// </summary>
        public static string XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungültiges Datum.
        /// </summary>
        public static string XtraFormWizardPerson_UngltigesDatum {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_UngltigesDatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein Fehler ist aufgetreten, die Person wurde nicht erstellt.
        /// </summary>
        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Person_wurde_nicht_erstellt {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die" +
                        "_Person_wurde_nicht_erstellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Mitarbeiter erzeugen - {0}.
        /// </summary>
        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim_Mitarbeiter_erzeugen___0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim_Mitarbeiter_erzeugen" +
                        "___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mitarbeiter erfolgreich gespeichert.
        /// </summary>
        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erfolgreich_gespeichert {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erfolgreich_gespeich" +
                        "ert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mitarbeiter erzeugen..
        /// </summary>
        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximale Anzahl Personen würde überschritten! (Lizenz: ).
        /// </summary>
        public static string XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen_würde_überschritten__Lizenz__ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen_würde_überschri" +
                        "tten__Lizenz__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Zivilstand erfassen.
        /// </summary>
        public static string XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivilstand_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivilstand_erfassen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte BUR-Nr auswählen.
        /// </summary>
        public static string XtraFormWizardStelle_BitteBURNrauswhlen {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_BitteBURNrauswhlen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 Stelle (Daten kopieren) erzeugen...
        /// </summary>
        public static string XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 Stelle - Grunddaten erfassen...
        /// </summary>
        public static string XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfolgreichabgeschlossen.
        /// </summary>
        public static string XtraFormWizardStelle_Erfolgreichabgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_Erfolgreichabgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        public static string XtraFormWizardStelle_Fehler {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte GültigkeitsAb erfassen.
        /// </summary>
        public static string XtraFormWizardStelle_HandleDatenWahl_Bitte_Eintritt_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_HandleDatenWahl_Bitte_Eintritt_erfassen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kein Stellenpensum erfasst - Trotzdem weiterfahren?.
        /// </summary>
        public static string XtraFormWizardStelle_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahr" +
                        "en_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Stelle gefunden.
        /// </summary>
        public static string XtraFormWizardStelle_KeineStellegefunden {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_KeineStellegefunden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern.
        ///{0}.
        /// </summary>
        public static string XtraFormWizardStelle_simpleButtonDTA_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_simpleButtonDTA_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein Fehler ist aufgetreten, die Stelle wurde nicht erstellt.
        /// </summary>
        public static string XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Stelle_wurde_nicht_erstellt {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__di" +
                        "e_Stelle_wurde_nicht_erstellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler bei der Stellen erzeugung - {0}.
        /// </summary>
        public static string XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der_Stellen_erzeugung___0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der_Stellen_erzeugun" +
                        "g___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Öffnen der XML Importdatei.
        ///{0}
        ///{1}.
        /// </summary>
        public static string XtraFormXMLImport_buttonEditPfad_ButtonPressed_Fehler_beim_Öffnen_der_XML_Importdatei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_buttonEditPfad_ButtonPressed_Fehler_beim_Öffnen_der_XML_Importdatei__" +
                        "_0____1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML Import-Files (*.xml)|*.xml|All files (*.*)|*.*.
        /// </summary>
        public static string XtraFormXMLImport_buttonEditPfad_ButtonPressed_XML_Import____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_buttonEditPfad_ButtonPressed_XML_Import____xml____xml_All_files______" +
                        "____", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Personen wurden erfolgreich importiert!.
        /// </summary>
        public static string XtraFormXMLImport_simpleButtonStart_Click__0__Personen_wurden_erfolgreich_importiert_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_simpleButtonStart_Click__0__Personen_wurden_erfolgreich_importiert_" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Einlesen der XML Importdatei.
        ///{0}
        ///{1}.
        /// </summary>
        public static string XtraFormXMLImport_simpleButtonStart_Click_Fehler_beim_Einlesen_der_XML_Importdatei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormXMLImport_simpleButtonStart_Click_Fehler_beim_Einlesen_der_XML_Importdatei___0" +
                        "____1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler bei Daten löschen. {0}.
        /// </summary>
        public static string XtraFormZahlungenLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen__0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungenLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler bei Daten laden. {0}.
        /// </summary>
        public static string XtraFormZahlungenLoeschen_XtraFormZahlungenLoeschen_Load_Fehler_bei_Daten_laden__0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungenLoeschen_XtraFormZahlungenLoeschen_Load_Fehler_bei_Daten_laden__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datensatz (Fehler in Berechnungen - {0}).
        /// </summary>
        public static string XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fehler_in_Berechnungen___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fehler_in_Berechnung" +
                        "en___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dateien werden erzeugt....
        /// </summary>
        public static string XtraFormZahlungsmanager_Dateienwerdenerzeugt {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Dateienwerdenerzeugt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DTA Auszahlungen aufbereiten....
        /// </summary>
        public static string XtraFormZahlungsmanager_DTAauszahlungenaufbereiten {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_DTAauszahlungenaufbereiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EZAG Auszahlungen aufbereiten ....
        /// </summary>
        public static string XtraFormZahlungsmanager_EZAGauszahlungenaufbereiten {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_EZAGauszahlungenaufbereiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        public static string XtraFormZahlungsmanager_Fehler {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files generieren....
        /// </summary>
        public static string XtraFormZahlungsmanager_Filesgenerieren {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_Filesgenerieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Erstellen des DTA.EZAG File
        ///{0}.
        /// </summary>
        public static string XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG" +
                        "___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eine oder mehrere Personen haben kein Auszahlungskonto der Firma zugewiesen:.
        ///.
        /// </summary>
        public static string XtraFormZahlungsmanager_HandleFilesPage_Eine_oder_mehrere_Personen_haben_kein_Auszahlungskonto_der_Firma_zugewiesen__0_Bitte_die_Angeben_im_Auszahlungsregister_der_Person_korrigieren_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_HandleFilesPage_Eine_oder_mehrere_Personen_haben_kein_Auszahlu" +
                        "ngskonto_der_Firma_zugewiesen__0_Bitte_die_Angeben_im_Auszahlungsregister_der_Pe" +
                        "rson_korrigieren_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISO20022 Dateien werden aufbereitet....
        /// </summary>
        public static string XtraFormZahlungsmanager_ISO20022Dateienwerdenaufbereitet {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ISO20022Dateienwerdenaufbereitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to keine Daten vorhanden .
        /// </summary>
        public static string XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konto {0} aufbereiten... .
        /// </summary>
        public static string XtraFormZahlungsmanager_ProcessIsoAuszahlungen_Konto__0__aufbereiten__ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ProcessIsoAuszahlungen_Konto__0__aufbereiten__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dateien werden erzeugt....
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateien_werden_erzeugt__ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateien_werden_erzeugt__", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dateivorzeichen:  {0}.
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen____0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen____0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dateivorzeichen: {0}.
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pfad:  {0}.
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonDTA_Click_Pfad___0_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonDTA_Click_Pfad___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . .
        /// </summary>
        public static string XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die angegebene Dateiname &apos;{0}&apos; enthält ungültige Zeichen.
        /// </summary>
        public static string XtraFormZahlungsmanager_ValidateFileName_Die_angegebene_Dateiname__0__enthält_ungültige_Zeichen {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_ValidateFileName_Die_angegebene_Dateiname__0__enthält_ungültig" +
                        "e_Zeichen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string XtraFormZahlungsmanager_WriteFile_ {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datei {0} erzeugt.
        /// </summary>
        public static string XtraFormZahlungsmanager_WriteFile_Datei__0__erzeugt {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_Datei__0__erzeugt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Überschreiben.
        /// </summary>
        public static string XtraFormZahlungsmanager_WriteFile_Überschreiben {
            get {
                return ResourceManager.GetString("XtraFormZahlungsmanager_WriteFile_Überschreiben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte erfassen.
        /// </summary>
        public static string XtraUserControlAdressTyp_Bitteerfassen {
            get {
                return ResourceManager.GetString("XtraUserControlAdressTyp_Bitteerfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Bereits vorhanden in Zeile.. 
        /// </summary>
        public static string XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lohn bis muss grösser als Lohn ab sein.
        /// </summary>
        public static string XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Code eingeben.
        /// </summary>
        public static string XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Wert eingeben.
        /// </summary>
        public static string XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code darf max. 8 Zeichen enthalten.
        /// </summary>
        public static string XtraUserControlDynBVG_Validate_Code_darf_max__8_Zeichen_enthalten {
            get {
                return ResourceManager.GetString("XtraUserControlDynBVG_Validate_Code_darf_max__8_Zeichen_enthalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausbildungszulage.
        /// </summary>
        public static string XtraUserControlDynFAK_Ausbildungszulage {
            get {
                return ResourceManager.GetString("XtraUserControlDynFAK_Ausbildungszulage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kinderzulage.
        /// </summary>
        public static string XtraUserControlDynFAK_Kinderzulage {
            get {
                return ResourceManager.GetString("XtraUserControlDynFAK_Kinderzulage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brutto bis muss grösser als Brutto ab sein.
        /// </summary>
        public static string XtraUserControlDynQST_Validate__Brutto_bis__muss_grösser_als__Brutto_ab__sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlDynQST_Validate__Brutto_bis__muss_grösser_als__Brutto_ab__sein_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salärfeld Nr. {0} .
        /// </summary>
        public static string XtraUserControlFeldBez_UpdateBezeichner_Salärfeld_Nr___0_ {
            get {
                return ResourceManager.GetString("XtraUserControlFeldBez_UpdateBezeichner_Salärfeld_Nr___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Löschen. {0}.
        /// </summary>
        public static string XtraUserControlFilter_barButtonItemLosch_ItemClick_Fehler_beim_Löschen___0_ {
            get {
                return ResourceManager.GetString("XtraUserControlFilter_barButtonItemLosch_ItemClick_Fehler_beim_Löschen___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Löschen. Sie zuerst alle Filter in dieser Gruppe.
        /// </summary>
        public static string XtraUserControlFilter_LschenSiezuerstalleFilterindieserGruppe {
            get {
                return ResourceManager.GetString("XtraUserControlFilter_LschenSiezuerstalleFilterindieserGruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konto ist mehrfach vorhanden.
        /// </summary>
        public static string XtraUserControlFirmaKonto_ERR_DUPLICATE_KONTO_Konto_ist_mehrfach_vorhanden {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_ERR_DUPLICATE_KONTO_Konto_ist_mehrfach_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Darf nicht leer sein.
        /// </summary>
        public static string XtraUserControlFirmaKonto_Must_Be_Not_Empty_Darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_Must_Be_Not_Empty_Darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der ausgewählte Datensatz entählt kein SWIFT.
        /// </summary>
        public static string XtraUserControlFirmaKonto_No_SWIFT_Der_ausgewählte_Datensatz_entählt_kein_SWIFT {
            get {
                return ResourceManager.GetString("XtraUserControlFirmaKonto_No_SWIFT_Der_ausgewählte_Datensatz_entählt_kein_SWIFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eingabe erforderlich.
        /// </summary>
        public static string XtraUserControlKonfession_DoValidate_Eingabe_erforderlich {
            get {
                return ResourceManager.GetString("XtraUserControlKonfession_DoValidate_Eingabe_erforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BisDatum muss grösser als VonDatum sein. .
        /// </summary>
        public static string XtraUserControlLC_gridView1_ValidateRow_BisDatum_muss_grösser_als_VonDatum_sein_ {
            get {
                return ResourceManager.GetString("XtraUserControlLC_gridView1_ValidateRow_BisDatum_muss_grösser_als_VonDatum_sein_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kein AHV vorhanden. .
        /// </summary>
        public static string XtraUserControlMitarbeiterAHV_Preselect_Kein_AHV_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAHV_Preselect_Kein_AHV_vorhanden_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte auswählen.
        /// </summary>
        public static string XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Darf nicht leer sein.
        /// </summary>
        public static string XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte ein Auszahlungskonto auswählen.
        /// </summary>
        public static string XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fehlende Angaben.
        /// </summary>
        public static string XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte auswählen.
        /// </summary>
        public static string XtraUserControlMitarbeiterBase_Bitteauswhlen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBase_Bitteauswhlen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to nicht definiert.
        /// </summary>
        public static string XtraUserControlMitarbeiterBase_Nichtdefiniert {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBase_Nichtdefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Code &apos;{0}&apos; wurde archiviert.
        /// </summary>
        public static string XtraUserControlMitarbeiterBVG_Preselect_Das_verwendete_Code__0__wurde_archiviert {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterBVG_Preselect_Das_verwendete_Code__0__wurde_archiviert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Code &apos;{0}&apos; wurde archiviert, bitte eine neue Zeitlinie mit gültigem Code in der Mandaten Basis-Tabelle erfassen..
        /// </summary>
        public static string XtraUserControlMitarbeiterPK_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterPK_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_" +
                        "eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Betriebsteil &apos;{0}&apos; ist in der Zeitlinie  nicht mehr vorhanden.{1}bitte eine neue Zeitlinie mit gültigem Code in der Mandaten Basis-Tabelle erfassen..
        /// </summary>
        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Betriebsteil__0__ist_in_der_Zeitlinie__nicht_mehr_vorhanden__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Betriebsteil__0__ist_in_der_Zeit" +
                        "linie__nicht_mehr_vorhanden__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der" +
                        "_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Code &apos;{0}&apos; wurde archiviert, bitte eine neue Zeitlinie mit gültigem Code in der Mandaten Basis-Tabelle erfassen..
        /// </summary>
        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_" +
                        "eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Versicherungscode (&apos;{0}&apos;) hat nicht das richtige Format [A1, A2, B1, B2, ...].
        /// </summary>
        public static string XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Versicherungscode__0__hat_nicht_das_richtige_Format__A1_A2_B1_B2___ {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Versicherungscode__0__hat_nicht_d" +
                        "as_richtige_Format__A1_A2_B1_B2___", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das verwendete Code &apos;{0}&apos; wurde archiviert, bitte eine neue Zeitlinie mit gültigem Code in der Mandaten Basis-Tabelle erfassen..
        /// </summary>
        public static string XtraUserControlMitarbeiterUVGZ_KTG_FilterAndSelectCode_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen {
            get {
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVGZ_KTG_FilterAndSelectCode_Das_verwendete_Code__0__wurde_ar" +
                        "chiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabe" +
                        "lle_erfassen", resourceCulture);
            }
        }
    }
}
