namespace SM2.Properties {
    public partial class Resources {
        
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
        
        public static string XtraFormStelle_NeueStelle_ {
            get {
                return ResourceManager.GetString("XtraFormStelle_NeueStelle_", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_RenderDifference__0__Jahre___1__Monate {
            get {
                return ResourceManager.GetString("XtraFormStelle_RenderDifference__0__Jahre___1__Monate", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Status {
            get {
                return ResourceManager.GetString("XtraFormStelle_Status", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_StatusBar_Hat_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_Berechnung", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung__keine_Änderungen_zulässig {
            get {
                return ResourceManager.GetString("XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung__keine_Änderungen_zulässig", resourceCulture);
            }
        }
        
        public static string XtraFormStelle_Validate_Austritt_muss_grösser_als_Eintritt_sein {
            get {
                return ResourceManager.GetString("XtraFormStelle_Validate_Austritt_muss_grösser_als_Eintritt_sein", resourceCulture);
            }
        }
        
        public static string XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_", resourceCulture);
            }
        }
        
        public static string XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Die_Daten_wurde_erfolgreich_exportiert_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Die_Daten_wurde_erfolgreich_exportiert_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIExport_simpleButtonStart_Click_txt_files____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIExport_simpleButtonStart_Click_txt_files____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIImport_buttonEditImportDatei_ButtonClick_Personal_Import_Datei____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_buttonEditImportDatei_ButtonClick_Personal_Import_Datei____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Person_importiert {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Person_importiert", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Personen_importiert {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Personen_importiert", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_BitteDatumerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteDatumerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_BitteGeburtsdatumerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteGeburtsdatumerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_BitteNameerfassen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteNameerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_BitteSozialversicherungsNrprfen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_BitteSozialversicherungsNrprfen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_Erfolgreichabgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Erfolgreichabgeschlossen", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_Fehler {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Fehler", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_HandleTabWahl_Keine_Sozialversicherungs_Nummer_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_HandleTabWahl_Keine_Sozialversicherungs_Nummer_erfasst__Trotzdem_weiterfahren_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_KeineStellegefunden {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_KeineStellegefunden", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_Lizenz {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_Lizenz", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_simpleButtonErstellen_Click_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_simpleButtonErstellen_Click_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_textEditKuerzel_Validating_Kürzel_bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditKuerzel_Validating_Kürzel_bereits_vorhanden", resourceCulture);
            }
        }
        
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
        
        public static string XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_ {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_UngltigesDatum {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_UngltigesDatum", resourceCulture);
            }
        }
        
        public static string XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Person_wurde_nicht_erstellt {
            get {
                return ResourceManager.GetString("XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Person_wurde_nicht_erstellt", resourceCulture);
            }
        }
    }
}
