namespace SM2.Properties {
    
    
    public partial class Resources {
        
        public static string XtraFormELMStatus_ShowSalaryDeclarationFault_Fehler {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_ShowSalaryDeclarationFault_Fehler", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_ShowSalaryDeclarationFault_Info {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_ShowSalaryDeclarationFault_Info", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_ShowSalaryDeclarationFault_Warnung {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_ShowSalaryDeclarationFault_Warnung", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_simpleButtonStatus_Click_ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_simpleButtonStatus_Click_", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemAdd_ItemClick__neu_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemAdd_ItemClick__neu_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemDelete_ItemClick_Fehler_bei_Konto_löschen__0_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemDelete_ItemClick_Fehler_bei_Konto_löschen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemSave_ItemClick_Fehler_bei_Fibukonto_speichern___0_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemSave_ItemClick_Fehler_bei_Fibukonto_speichern___0_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemSave_ItemClick_Konto_Nr__bereits_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemSave_ItemClick_Konto_Nr__bereits_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemObbenix_ItemClick_confirm_delete {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemObbenix_ItemClick_confirm_delete", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_Fehler {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_Fehler", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_XtraFormFibuKonto_FormClosing_Fehler_beim_Übertragen___0_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_XtraFormFibuKonto_FormClosing_Fehler_beim_Übertragen___0_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuKonto_XtraFormFibuKonto_Shown_ {
            get {
                return ResourceManager.GetString("XtraFormFibuKonto_XtraFormFibuKonto_Shown_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuLoeschen_simpleButtonOK_Click__0__Datensätze_gelöscht {
            get {
                return ResourceManager.GetString("XtraFormFibuLoeschen_simpleButtonOK_Click__0__Datensätze_gelöscht", resourceCulture);
            }
        }
        
        public static string XtraFormFibuLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen____0_ {
            get {
                return ResourceManager.GetString("XtraFormFibuLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFibuLoeschen_XtraForm1FibuLoeschen_Load_Fehler_bei_Daten_laden____0_ {
            get {
                return ResourceManager.GetString("XtraFormFibuLoeschen_XtraForm1FibuLoeschen_Load_Fehler_bei_Daten_laden____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFilterEdit_simpleButtonUebernehmen_Click_Fehler_beim_Speichern____0_ {
            get {
                return ResourceManager.GetString("XtraFormFilterEdit_simpleButtonUebernehmen_Click_Fehler_beim_Speichern____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_barButtonItemDelete_ItemClick_Fehler_BUR_Löschen____0_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_barButtonItemDelete_ItemClick_Fehler_BUR_Löschen____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_barButtonItemNeuesRegister_ItemClick_Konto__0_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_barButtonItemNeuesRegister_ItemClick_Konto__0_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_barButtonItemRegisterLoeschen_ItemClick_Fehler_beim_Firmakonto_Löschen____0_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_barButtonItemRegisterLoeschen_ItemClick_Fehler_beim_Firmakonto_Löschen____0_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_Feldmussausgeflltsein {
            get {
                return ResourceManager.GetString("XtraFormFirma_Feldmussausgeflltsein", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_SaveBur_BUR__0_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_SaveBur_BUR__0_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_", resourceCulture);
            }
        }
        
        public static string XtraFormFirma_ValidateKontos_Folgende_Konto_s__ist_sind_mehrfach_vorhanden__0__1_ {
            get {
                return ResourceManager.GetString("XtraFormFirma_ValidateKontos_Folgende_Konto_s__ist_sind_mehrfach_vorhanden__0__1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperAnreden_XtraFormHelperPLZOrt_Load_Anrede {
            get {
                return ResourceManager.GetString("XtraFormHelperAnreden_XtraFormHelperPLZOrt_Load_Anrede", resourceCulture);
            }
        }
        
        public static string XtraFormHelperClearing_gridViewClearing_ValidateRow_Bitte_folgende_Felder_ergänzen__0__1_ {
            get {
                return ResourceManager.GetString("XtraFormHelperClearing_gridViewClearing_ValidateRow_Bitte_folgende_Felder_ergänzen__0__1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperClearing_ValidateColumn__0_____1___Land_darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraFormHelperClearing_ValidateColumn__0_____1___Land_darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        public static string XtraFormHelperClearing_ValidateColumn__0___Bank_Name_darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraFormHelperClearing_ValidateColumn__0___Bank_Name_darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        public static string XtraFormHelperClearing_ValidateColumn__0___BC_Nummer_darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("XtraFormHelperClearing_ValidateColumn__0___BC_Nummer_darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        public static string XtraFormHelperINDIVIDUAL_gridViewGeneralHelper_InitNewRow__neu_ {
            get {
                return ResourceManager.GetString("XtraFormHelperINDIVIDUAL_gridViewGeneralHelper_InitNewRow__neu_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_XML_Importdatei___0___1_ {
            get {
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_XML_Importdatei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fertig___0__aktualisiert {
            get {
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fertig___0__aktualisiert", resourceCulture);
            }
        }
        
        public static string XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_XML_Import____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_XML_Import____xml____xml_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Datei_hat_falsches_Format {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Datei_hat_falsches_Format", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_txt_Importdatei___0___1_ {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_txt_Importdatei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fertig___0__aktualisiert {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fertig___0__aktualisiert", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_GDE_Import____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_GDE_Import____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_XtraFormHelperAnreden_Load_Ortschaften {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_XtraFormHelperAnreden_Load_Ortschaften", resourceCulture);
            }
        }
        
        public static string XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fehler_beim_XMLi___0_ {
            get {
                return ResourceManager.GetString("XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fehler_beim_XMLi___0_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fertig_ {
            get {
                return ResourceManager.GetString("XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fertig_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Online_Aktualisierung {
            get {
                return ResourceManager.GetString("XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Online_Aktualisierung", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_buttonEditImportDatei_ButtonClick_Text_Datei____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_buttonEditImportDatei_ButtonClick_Text_Datei____txt____txt_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_simpleButtonImport_Click__0__Vorerfassungen_erfolgreich_importiert {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_simpleButtonImport_Click__0__Vorerfassungen_erfolgreich_importiert", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_simpleButtonImport_Click_Fehler_beim_Übertragen_in_die_Vorerfassung_der_Datei___0_ {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_simpleButtonImport_Click_Fehler_beim_Übertragen_in_die_Vorerfassung_der_Datei___0_", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_wizardControl1_SelectedPageChanged_Fehler_beim_Import_der_Datei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_wizardControl1_SelectedPageChanged_Fehler_beim_Import_der_Datei___0____1_", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStamm_FuelleDlg_Kostenstamm____0_____1___2____3____4____5__ {
            get {
                return ResourceManager.GetString("XtraFormKostenStamm_FuelleDlg_Kostenstamm____0_____1___2____3____4____5__", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStamm_gridViewRW_RowUpdated_Fehler___0_ {
            get {
                return ResourceManager.GetString("XtraFormKostenStamm_gridViewRW_RowUpdated_Fehler___0_", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStamm_Kostenstamm {
            get {
                return ResourceManager.GetString("XtraFormKostenStamm_Kostenstamm", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_ {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__ {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_treeList1_ValidateNode_Kst_Nummer_ist_schon_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_treeList1_ValidateNode_Kst_Nummer_ist_schon_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_ {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_", resourceCulture);
            }
        }
        
        public static string XtraFormKostenStelleStamm_XtraFormKostenStelleStamm_FormClosing_Fehler_beim_Übertragen___0_ {
            get {
                return ResourceManager.GetString("XtraFormKostenStelleStamm_XtraFormKostenStelleStamm_FormClosing_Fehler_beim_Übertragen___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLizenz_simpleButtonRefresh_Click_Lizenz_erfolgreich_installiert {
            get {
                return ResourceManager.GetString("XtraFormLizenz_simpleButtonRefresh_Click_Lizenz_erfolgreich_installiert", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Die_Lohnarten_wurden_erfolgreich_exportiert_ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Die_Lohnarten_wurden_erfolgreich_exportiert_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Fehler_beim_Erstellen_der_Lohnarten___0_ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Fehler_beim_Erstellen_der_Lohnarten___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Lohnart_Container____zip____zip_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Lohnart_Container____zip____zip_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_importiert_ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_importiert_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnarten {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnarten", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenarchives {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenarchives", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren", resourceCulture);
            }
        }
        
        public static string XtraFormLogin_ValidateUI_Fehler_beim_Passwort_aktualisieren__bitte_das_Support_Kontaktieren {
            get {
                return ResourceManager.GetString("XtraFormLogin_ValidateUI_Fehler_beim_Passwort_aktualisieren__bitte_das_Support_Kontaktieren", resourceCulture);
            }
        }
        
        public static string XtraFormLogin_XtraFormLogin_Load_Datenbankverbindungsfehler___0_ {
            get {
                return ResourceManager.GetString("XtraFormLogin_XtraFormLogin_Load_Datenbankverbindungsfehler___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_Lohnartenstamm_Bezeichnung {
            get {
                return ResourceManager.GetString("XtraFormLohnart_Lohnartenstamm_Bezeichnung", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_DeleteClicked_Kann_nicht_gelöscht_werde___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_DeleteClicked_Kann_nicht_gelöscht_werde___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_DeleteClicked_Lohnart_ist_verwendet_und_kann_nicht_gelöscht_werden {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_DeleteClicked_Lohnart_ist_verwendet_und_kann_nicht_gelöscht_werden", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Ansatzformel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Ansatzformel_hat_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Einheitformel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Einheitformel_hat_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Formel__Verbuchung_im_Personal____Stellenstamm__hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Formel__Verbuchung_im_Personal____Stellenstamm__hat_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Lohnart_Nr___0__exisiert_bereits {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Lohnart_Nr___0__exisiert_bereits", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Lohnarten_Nr__darf_nicht_mit_0_enden {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Lohnarten_Nr__darf_nicht_mit_0_enden", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Lohncodesteuerung__Indivuell__Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Lohncodesteuerung__Indivuell__Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Fehler___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Fehler___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_NeueLohnart {
            get {
                return ResourceManager.GetString("XtraFormLohnart_NeueLohnart", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_simpleButtonStandard_Click__0__Lohnartenzuweisungen_wurden_erstellt_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_simpleButtonStandard_Click__0__Lohnartenzuweisungen_wurden_erstellt_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_simpleButtonStandard_Click_Fehler_beim_Standard_setzen___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_simpleButtonStandard_Click_Fehler_beim_Standard_setzen___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_simpleButtonStandard_Click_Sind_Sie_sicher__Alle_Einstellungen_werden_gelöscht__und_dann_neu_zugewiesen {
            get {
                return ResourceManager.GetString("XtraFormLohnart_simpleButtonStandard_Click_Sind_Sie_sicher__Alle_Einstellungen_werden_gelöscht__und_dann_neu_zugewiesen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_Wert12oder13erwartet {
            get {
                return ResourceManager.GetString("XtraFormLohnart_Wert12oder13erwartet", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_Dateiwurdeerfolgreicheingelesen {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_Dateiwurdeerfolgreicheingelesen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonExport_Click_Datei_wurde_erfolgreich_exportiert_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonExport_Click_Datei_wurde_erfolgreich_exportiert_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonExport_Click_Export_Datei____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonExport_Click_Export_Datei____xml____xml_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonExport_Click_Fehler_beim_Speichern___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonExport_Click_Fehler_beim_Speichern___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonImport_Click_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonImport_Click_Datei_fehlerhaft_oder_hat_keine_Daten {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_Datei_fehlerhaft_oder_hat_keine_Daten", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonImport_Click_Export_Datei____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_Export_Datei____xml____xml_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonImport_Click_Fehler_beim_Import___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_Fehler_beim_Import___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonSave_Click_Die_Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonSave_Click_Die_Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonSave_Click_Fehler {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonSave_Click_Fehler", resourceCulture);
            }
        }
        
        public static string XtraFormLohncodeHist2_gridControl1_EmbeddedNavigator_ButtonClick_Löschen {
            get {
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridControl1_EmbeddedNavigator_ButtonClick_Löschen", resourceCulture);
            }
        }
        
        public static string XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_Datum_eingeben {
            get {
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_Datum_eingeben", resourceCulture);
            }
        }
        
        public static string XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_grösseres_Datum_wählen {
            get {
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_grösseres_Datum_wählen", resourceCulture);
            }
        }
        
        public static string XtraFormLohncodeHist2_gridView1_ValidateRow_Datum__Abrechnungsperiode__existiert_bereits {
            get {
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridView1_ValidateRow_Datum__Abrechnungsperiode__existiert_bereits", resourceCulture);
            }
        }
        
        public static string XtraFormLohncodeHist2_gridView1_ValidateRow_Datum_muss_grösser_gleich_der_aktueller_Lohnlauf_Monat_sein_____0__dd_MM_yyyy_ {
            get {
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridView1_ValidateRow_Datum_muss_grösser_gleich_der_aktueller_Lohnlauf_Monat_sein_____0__dd_MM_yyyy_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_Berechnen_Berechnung_nicht_möglich__da_keine_Stelle_erfasst_ist {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_Berechnen_Berechnung_nicht_möglich__da_keine_Stelle_erfasst_ist", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_BerechungenLoeschen_confirm {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_BerechungenLoeschen_confirm", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_BerechungenLoeschen_Diese_Person_hat_nachfolgende_Berechnung_en__und_kann_nicht_gelöscht_werden_ {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_BerechungenLoeschen_Diese_Person_hat_nachfolgende_Berechnung_en__und_kann_nicht_gelöscht_werden_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_Bereit {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_Bereit", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_Bereitfrnderungen {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_Bereitfrnderungen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_ChangecolCaption_ANSATZ {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_ChangecolCaption_ANSATZ", resourceCulture);
            }
        }
    }
}
