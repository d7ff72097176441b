namespace SM2.Properties
{
    public partial class Resources {
        
        public static string XtraFormPersonal_FuelleDlg_Stelle___0__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_FuelleDlg_Stelle___0__", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_MainForm_PasteClicked_Fehler_beim_Paste___0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_MainForm_PasteClicked_Fehler_beim_Paste___0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_MainForm_SaveClicked_Bis_Datum_ist_kleiner_von_Datum {
            get {
                return ResourceManager.GetString("XtraFormPersonal_MainForm_SaveClicked_Bis_Datum_ist_kleiner_von_Datum", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_PersonalienToModel_Bitte_Korrespondenzsprache_prüfen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_PersonalienToModel_Bitte_Korrespondenzsprache_prüfen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_PersonalienToModel_Kürzel_bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormPersonal_PersonalienToModel_Kürzel_bereits_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_PersonalienToModel_Personal_Nr__bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormPersonal_PersonalienToModel_Personal_Nr__bereits_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QST {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QST", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Code_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Code_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Kanton_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Kanton_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Konfession_wählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Konfession_wählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Konkubinat_wählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Konkubinat_wählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Land_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Land_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Sonderfall_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Sonderfall_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Steuerort_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Steuerort_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_Wohnsitz_Schweiz_oder_Ausland_auswählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_Wohnsitz_Schweiz_oder_Ausland_auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_Bitte_zuerst_gültigen_Steuerort_wählen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_Bitte_zuerst_gültigen_Steuerort_wählen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in___und_Kanton_überein__0_Erwartet___1_P____ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in___und_Kanton_überein__0_Erwartet___1_P____", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0__", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0_Erwartet___1_F____ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0_Erwartet___1_F____", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_simpleButtonDurchsuchen_Click_Error__Could_not_read_file_from_disk___0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_simpleButtonDurchsuchen_Click_Error__Could_not_read_file_from_disk___0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Status {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Status", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_StatusBar_Hat_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormPersonal_StatusBar_Hat_Berechnung", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig {
            get {
                return ResourceManager.GetString("XtraFormPersonal_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Stelle {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Stelle", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_UngltigesDatum {
            get {
                return ResourceManager.GetString("XtraFormPersonal_UngltigesDatum", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_UpdateStatusBar_Erstellt___0____1_d__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_UpdateStatusBar_Erstellt___0____1_d__", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_UpdateStatusBar_Modifiziert___0____1_d__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_UpdateStatusBar_Modifiziert___0____1_d__", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_buttonEditImportDatei_ButtonClick_PLZ_Datei____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_buttonEditImportDatei_ButtonClick_PLZ_Datei____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButton1_Click_Datei_nicht_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButton1_Click_Datei_nicht_vorhanden_", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButton1_Click_Fehler_beim_Lesen_der_Datei___0___1_ {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButton1_Click_Fehler_beim_Lesen_der_Datei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButton1_Click_Fertig___0__Ortschaften_aktualisiert_oder_hinzugefügt {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButton1_Click_Fertig___0__Ortschaften_aktualisiert_oder_hinzugefügt", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButtonAktualisieren_Click_Aktualisierung_der_Gemeinde__ {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButtonAktualisieren_Click_Aktualisierung_der_Gemeinde__", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_erfolgreich_synchronisiert {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_erfolgreich_synchronisiert", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_herunterladen {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_herunterladen", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_synchronisieren {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButtonAktualisieren_Click_Daten_synchronisieren", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_simpleButtonAktualisieren_Click_Importprozess_abgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_simpleButtonAktualisieren_Click_Importprozess_abgeschlossen", resourceCulture);
            }
        }
        
        public static string XtraFormPLZImport_XtraFormPLZImport_Letztes_Update___0_ {
            get {
                return ResourceManager.GetString("XtraFormPLZImport_XtraFormPLZImport_Letztes_Update___0_", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_buttonEditQSTDatei_ButtonClick_QST_Datei____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_buttonEditQSTDatei_ButtonClick_QST_Datei____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Importieren_ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Importieren_", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Importieren_An_error_occurred_while_importing_QST_Tabelle {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Importieren_An_error_occurred_while_importing_QST_Tabelle", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Importieren_Bitte_eine_gültige_History_angeben_ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Importieren_Bitte_eine_gültige_History_angeben_", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Importieren_Importieren {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Importieren_Importieren", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Loeschen_Diese_Tabelle_ist_in_den_Versicherungen_noch_zugewiesen__soll_die_Verbindung_entfernt_werden_ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Loeschen_Diese_Tabelle_ist_in_den_Versicherungen_noch_zugewiesen__soll_die_Verbindung_entfernt_werden_", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_simpleButtonVerarbeiten_Click_Bitte_eine_gültige_History_angeben_ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_simpleButtonVerarbeiten_Click_Bitte_eine_gültige_History_angeben_", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_simpleButtonVerarbeiten_Click_Die_QST_Tabelle___0___wurde_automatisch_in_den_Versicherungen___1___zugewiesen {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_simpleButtonVerarbeiten_Click_Die_QST_Tabelle___0___wurde_automatisch_in_den_Versicherungen___1___zugewiesen", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_simpleButtonVerarbeiten_Click_In_der_Lohnlaufplanung_existiert_das_Jahr__0__nicht__1_Bitte_zuerst_erfassen___ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_simpleButtonVerarbeiten_Click_In_der_Lohnlaufplanung_existiert_das_Jahr__0__nicht__1_Bitte_zuerst_erfassen___", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_Speichern {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_Speichern", resourceCulture);
            }
        }
        
        public static string XtraFormQSTImport_XtraFormQSTImport_ {
            get {
                return ResourceManager.GetString("XtraFormQSTImport_XtraFormQSTImport_", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_barButtonItemEinlesen_ItemClick_Fehler_beim_einlesen__0_ {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_barButtonItemEinlesen_ItemClick_Fehler_beim_einlesen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_barButtonItemLoeschen_ItemClick_Kann_nicht_gelöscht_werden__da_noch_in_Verwendung__0_ {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_barButtonItemLoeschen_ItemClick_Kann_nicht_gelöscht_werden__da_noch_in_Verwendung__0_", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_EnableDisableMenu_Kontenplan_löschen {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_EnableDisableMenu_Kontenplan_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_EnableDisableMenu_Neuer_Kontenplan {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_EnableDisableMenu_Neuer_Kontenplan", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_EnableDisableMenu_Personen_Stellen_einlesen___ {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_EnableDisableMenu_Personen_Stellen_einlesen___", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridView1_CustomColumnDisplayText_AKTIVER_KONTENPLAN {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridView1_CustomColumnDisplayText_AKTIVER_KONTENPLAN", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridView1_CustomColumnDisplayText_Verarbeitete_Kontenpläne {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridView1_CustomColumnDisplayText_Verarbeitete_Kontenpläne", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridView1_CustomColumnDisplayText_VORBEREITETE_KONTENPLÄNE {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridView1_CustomColumnDisplayText_VORBEREITETE_KONTENPLÄNE", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Haben {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Haben", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Inklusiv {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Inklusiv", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Kein_VS_Kandidat {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__0___Kein_VS_Kandidat", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___Exklusiv {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___Exklusiv", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___Soll {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___Soll", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___VS_Kandidat {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_gridViewLoa_CustomColumnDisplayText__1___VS_Kandidat", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_KstAktiv_KstAktiv_0__1_ {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_KstAktiv_KstAktiv_0__1_", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_Markiertelschen {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_Markiertelschen", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_NeueLohnart {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_NeueLohnart", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_NeueStellenzeile {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_NeueStellenzeile", resourceCulture);
            }
        }
        
        public static string XtraFormRWKontierung_STR_KannNichtGepeichertWerdenDaDerDatensatzSchonExis_Kann_nicht_gespeichert_werden__da_der_Datensatz_schon_existiert__oder_nicht_alle__Daten_eingegeben_wurden {
            get {
                return ResourceManager.GetString("XtraFormRWKontierung_STR_KannNichtGepeichertWerdenDaDerDatensatzSchonExis_Kann_nicht_gespeichert_werden__da_der_Datensatz_schon_existiert__oder_nicht_alle__Daten_eingegeben_wurden", resourceCulture);
            }
        }
        
        public static string XtraFormRWKopieren_Datenerfolgreichbertragen {
            get {
                return ResourceManager.GetString("XtraFormRWKopieren_Datenerfolgreichbertragen", resourceCulture);
            }
        }
        
        public static string XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__nach__auswählen {
            get {
                return ResourceManager.GetString("XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__nach__auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__von__auswählen {
            get {
                return ResourceManager.GetString("XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__von__auswählen", resourceCulture);
            }
        }
        
        public static string XtraFormRWKopieren_simpleButtonOK_Click_Fehler_beim_übertragen__0_ {
            get {
                return ResourceManager.GetString("XtraFormRWKopieren_simpleButtonOK_Click_Fehler_beim_übertragen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_DataPruef_Ist_die_Auszahlungslohnart___0___im_Haben_kontiert_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_DataPruef_Ist_die_Auszahlungslohnart___0___im_Haben_kontiert_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_DataPruef_Sind_berechnete_Personen_Stellen_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_DataPruef_Sind_berechnete_Personen_Stellen_vorhanden_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_DataPruef_Sind_die_Voraussetzungen_gemäss_Extras_Optionen_Lohnläufe____Zahlungslauf__Zahlungslauf_wird_ignoriert__erfüllt_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_DataPruef_Sind_die_Voraussetzungen_gemäss_Extras_Optionen_Lohnläufe____Zahlungslauf__Zahlungslauf_wird_ignoriert__erfüllt_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_DataPruef_Sind_für_den_gewählten_Lohnlauf_Lohnarten_in_der_Kontierungstabelle_vorhanden_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_DataPruef_Sind_für_den_gewählten_Lohnlauf_Lohnarten_in_der_Kontierungstabelle_vorhanden_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_FensterTitel_Assistent_RW_Kontierung {
            get {
                return ResourceManager.GetString("XtraFormRWManager_FensterTitel_Assistent_RW_Kontierung", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_simpleButtonVerarbeiten_Click_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_simpleButtonVerarbeiten_Click_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_simpleButtonVerarbeiten_Click_Erfolgreich_abgeschlossen_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_simpleButtonVerarbeiten_Click_Erfolgreich_abgeschlossen_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_simpleButtonVerarbeiten_Click_Fehler_beim_Kontieren___0_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_simpleButtonVerarbeiten_Click_Fehler_beim_Kontieren___0_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_Verbuchen {
            get {
                return ResourceManager.GetString("XtraFormRWManager_Verbuchen", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_VerbuchunginderFibulschen {
            get {
                return ResourceManager.GetString("XtraFormRWManager_VerbuchunginderFibulschen", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_wizardControlRW_SelectedPageChanging_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_wizardControlRW_SelectedPageChanging_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_wizardControlRW_SelectedPageChanging_Fehler_beim_Verbinden_zu_Obbenix___0_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_wizardControlRW_SelectedPageChanging_Fehler_beim_Verbinden_zu_Obbenix___0_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_wizardControlRW_SelectedPageChanging_Verbuchung {
            get {
                return ResourceManager.GetString("XtraFormRWManager_wizardControlRW_SelectedPageChanging_Verbuchung", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_XtraFormRWManager_Load_Bereits_verbuchter_Kontierungslauf__Verbuchung_löschen {
            get {
                return ResourceManager.GetString("XtraFormRWManager_XtraFormRWManager_Load_Bereits_verbuchter_Kontierungslauf__Verbuchung_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_XtraFormRWManager_Load_Kontierungen_nach_Abschluss_in_die_Obbenix_Finanzbuchhaltung_verbuchen_ {
            get {
                return ResourceManager.GetString("XtraFormRWManager_XtraFormRWManager_Load_Kontierungen_nach_Abschluss_in_die_Obbenix_Finanzbuchhaltung_verbuchen_", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_XtraFormRWManager_Load_Kontierungslauf_verbuchen {
            get {
                return ResourceManager.GetString("XtraFormRWManager_XtraFormRWManager_Load_Kontierungslauf_verbuchen", resourceCulture);
            }
        }
        
        public static string XtraFormRWManager_XtraFormRWManager_Load_Nachträgliches_verbuchen_eines_bereits_verarbeiteten_Kontierungslaufes {
            get {
                return ResourceManager.GetString("XtraFormRWManager_XtraFormRWManager_Load_Nachträgliches_verbuchen_eines_bereits_verarbeiteten_Kontierungslaufes", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_barButtonItemDelete_ItemClick_Datensatz_kann_nicht_gelöscht_werden__da_noch_in_Verwendung {
            get {
                return ResourceManager.GetString("XtraFormSichten_barButtonItemDelete_ItemClick_Datensatz_kann_nicht_gelöscht_werden__da_noch_in_Verwendung", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_barButtonItemObbenix_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_barButtonItemObbenix_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__ {
            get {
                return ResourceManager.GetString("XtraFormSichten_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_barButtonItemObbenix_ItemClick_Import {
            get {
                return ResourceManager.GetString("XtraFormSichten_barButtonItemObbenix_ItemClick_Import", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_InitDataSource_Fehler_bei_Kostenträger_laden___0_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_InitDataSource_Fehler_bei_Kostenträger_laden___0_", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_Sicht {
            get {
                return ResourceManager.GetString("XtraFormSichten_Sicht", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_treeList1_ValidateNode_Sicht_Nummer_ist_schon_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormSichten_treeList1_ValidateNode_Sicht_Nummer_ist_schon_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_XtraFormSichten_FormClosing_Fehler_beim_Übertragen___0_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_XtraFormSichten_FormClosing_Fehler_beim_Übertragen___0_", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_XtraFormSichten_Load_Sicht__0_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_XtraFormSichten_Load_Sicht__0_", resourceCulture);
            }
        }
        
        public static string XtraFormSichten_XtraFormSichten_Shown_ {
            get {
                return ResourceManager.GetString("XtraFormSichten_XtraFormSichten_Shown_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Bereit {
            get {
                return ResourceManager.GetString("XtraFormStelle_Bereit", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Bereitfrnderungen {
            get {
                return ResourceManager.GetString("XtraFormStelle_Bereitfrnderungen", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Bitteauswhlen {
            get {
                return ResourceManager.GetString("XtraFormStelle_Bitteauswhlen", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_BitteBURerfassen {
            get {
                return ResourceManager.GetString("XtraFormStelle_BitteBURerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_BitteeinWertgrsser0auswhlen {
            get {
                return ResourceManager.GetString("XtraFormStelle_BitteeinWertgrsser0auswhlen", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Bitteerfassen {
            get {
                return ResourceManager.GetString("XtraFormStelle_Bitteerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_EsexistierenberechneteJahresdatenStellekannnichtgelschtwerden {
            get {
                return ResourceManager.GetString("XtraFormStelle_EsexistierenberechneteJahresdatenStellekannnichtgelschtwerden", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Feldmussausgeflltsein {
            get {
                return ResourceManager.GetString("XtraFormStelle_Feldmussausgeflltsein", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_FuelleDlg_Erstellt___0____1_d__ {
            get {
                return ResourceManager.GetString("XtraFormStelle_FuelleDlg_Erstellt___0____1_d__", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_FuelleDlg_Modifiziert___0____1_d__ {
            get {
                return ResourceManager.GetString("XtraFormStelle_FuelleDlg_Modifiziert___0____1_d__", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_FuelleDlg_Stellenstamm____0_____1___2____3____4_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_FuelleDlg_Stellenstamm____0_____1___2____3____4_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_gridViewRWVerteilung_RowUpdated_Fehler__0_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_gridViewRWVerteilung_RowUpdated_Fehler__0_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_MainForm_PasteClicked_Fehler_beim_Paste__0_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_MainForm_PasteClicked_Fehler_beim_Paste__0_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_MainForm_StelleDeleteClicked_Fehler_beim_Löschen__0_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_MainForm_StelleDeleteClicked_Fehler_beim_Löschen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_MainForm_StelleDeleteClicked_Sind_Sie_sicher__Es_werden_alle_Jahres__Fibu__und_Zahlungsdaten_gelöscht__ {
            get {
                return ResourceManager.GetString("XtraFormStelle_MainForm_StelleDeleteClicked_Sind_Sie_sicher__Es_werden_alle_Jahres__Fibu__und_Zahlungsdaten_gelöscht__", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_neueStelle {
            get {
                return ResourceManager.GetString("XtraFormStelle_neueStelle", resourceCulture);
            }
        }
    }
}
