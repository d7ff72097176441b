#pragma warning disable 1591

namespace SM2.Properties {
    
    
    public partial class Resources {
        
        public static string XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Vorerfassungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_ {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Vore" +
                        "rfassungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_XtraFormDataLöschen_Load_Sämtliche_Personen_Stellen_des_aktuellen_Lohnlaufes_löschen_ {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_XtraFormDataLöschen_Load_Sämtliche_Personen_Stellen_des_aktuell" +
                        "en_Lohnlaufes_löschen_", resourceCulture);
            }
        }
        
        public static string XtraFormELM_checkInteroperability_Click_Bitte_prüfen_Sie_Ihre_Systemzeit__Es_wurde_eine_Differenz_von__0__Minuten_festgestellt_ {
            get {
                return ResourceManager.GetString("XtraFormELM_checkInteroperability_Click_Bitte_prüfen_Sie_Ihre_Systemzeit__Es_wurde" +
                        "_eine_Differenz_von__0__Minuten_festgestellt_", resourceCulture);
            }
        }
        
        public static string XtraFormELM_comboBoxEditServer_MouseDown_Produktiv_Test {
            get {
                return ResourceManager.GetString("XtraFormELM_comboBoxEditServer_MouseDown_Produktiv_Test", resourceCulture);
            }
        }
        
        public static string XtraFormELM_comboBoxEditServer_MouseDown_Test_Server {
            get {
                return ResourceManager.GetString("XtraFormELM_comboBoxEditServer_MouseDown_Test_Server", resourceCulture);
            }
        }

        public static string XtraFormELM_MchtenSiejetztdieDatenbesttigen {
            get {
                return ResourceManager.GetString("XtraFormELM_MchtenSiejetztdieDatenbesttigen", resourceCulture);
            }
        }

        public static string XtraFormELM_SaveSalaryDeclaration_Fehler_beim_XML_speichern___0_ {
            get {
                return ResourceManager.GetString("XtraFormELM_SaveSalaryDeclaration_Fehler_beim_XML_speichern___0_", resourceCulture);
            }
        }
        
        public static string XtraFormELM_SendSalaryDeclaration_Fehler___0_ {
            get {
                return ResourceManager.GetString("XtraFormELM_SendSalaryDeclaration_Fehler___0_", resourceCulture);
            }
        }
        
        public static string XtraFormELM_SendSalaryDeclaration_Statusabfrage_erfolgreich_ausgeführt__0_Status___1__2_Möchten_Sie_jetzt_die_Daten_bestätigen__ {
            get {
                return ResourceManager.GetString("XtraFormELM_SendSalaryDeclaration_Statusabfrage_erfolgreich_ausgeführt__0_Status__" +
                        "_1__2_Möchten_Sie_jetzt_die_Daten_bestätigen__", resourceCulture);
            }
        }
        
        public static string XtraFormELM_simpleButtonClientCertificate_Click_Client_Certificate {
            get {
                return ResourceManager.GetString("XtraFormELM_simpleButtonClientCertificate_Click_Client_Certificate", resourceCulture);
            }
        }
        
        public static string XtraFormELM_simpleButtonClientCertificate_Click_Wählen_Sie_das_Zertifikat {
            get {
                return ResourceManager.GetString("XtraFormELM_simpleButtonClientCertificate_Click_Wählen_Sie_das_Zertifikat", resourceCulture);
            }
        }
        
        public static string XtraFormELM_simpleButtonClientCertificate_Click_Zertifikat_hat_keinen_privaten_Schlüssel_zugeordnet {
            get {
                return ResourceManager.GetString("XtraFormELM_simpleButtonClientCertificate_Click_Zertifikat_hat_keinen_privaten_Schl" +
                        "üssel_zugeordnet", resourceCulture);
            }
        }
        
        public static string XtraFormELM_simpleButtonClientCertificate_Click_Zertifikatsauswahl {
            get {
                return ResourceManager.GetString("XtraFormELM_simpleButtonClientCertificate_Click_Zertifikatsauswahl", resourceCulture);
            }
        }
        
        public static string XtraFormELM_simpleButtonInstallCertificate_Click_Zertifikat_Installieren {
            get {
                return ResourceManager.GetString("XtraFormELM_simpleButtonInstallCertificate_Click_Zertifikat_Installieren", resourceCulture);
            }
        }
        
        public static string XtraFormELM_Type {
            get {
                return ResourceManager.GetString("XtraFormELM_Type", resourceCulture);
            }
        }
        
        public static string XtraFormELM_ValidateProxySettings__0__1_Bitte_Einstellungen_überprüfen {
            get {
                return ResourceManager.GetString("XtraFormELM_ValidateProxySettings__0__1_Bitte_Einstellungen_überprüfen", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_Detailsanzeigen {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_Detailsanzeigen", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_Ersatzmeldung {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_Ersatzmeldung", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_HandleRueckmeldung_Rückmeldung_erfolgreich_abgeholt {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_HandleRueckmeldung_Rückmeldung_erfolgreich_abgeholt", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__Datensatz_nicht_mehr_vorhanden___ {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__Datensatz_nicht_meh" +
                        "r_vorhanden___", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__ELM_Result_enthält_ein__unbekanntes_Typ__0_ {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__ELM_Result_enthält_ein" +
                        "__unbekanntes_Typ__0_", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__SalaryResponse_oder_SalaryRequest_nicht__vorhanden___ {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__SalaryResponse_oder_" +
                        "SalaryRequest_nicht__vorhanden___", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_Rckmeldungabholen {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_Rckmeldungabholen", resourceCulture);
            }
        }
        
        public static string XtraFormELMRueckmeldung_simpleButtonRueckmeldung_Click_Rückmeldung {
            get {
                return ResourceManager.GetString("XtraFormELMRueckmeldung_simpleButtonRueckmeldung_Click_Rückmeldung", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_FuelleDlg_Pending___ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_FuelleDlg_Pending___", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_GetNotifications_Beschreibung__ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_GetNotifications_Beschreibung__", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_GetNotifications_Code__ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_GetNotifications_Code__", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_GetNotifications_Level__ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_GetNotifications_Level__", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_GetNotifications_Typ__ {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_GetNotifications_Typ__", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_KeineDatenzumBesttigengefunden {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_KeineDatenzumBesttigengefunden", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_Lohnausweiseknnennichtbesttigtwerden {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_Lohnausweiseknnennichtbesttigtwerden", resourceCulture);
            }
        }
        
        public static string XtraFormELMStatus_Quellensteuerkannnichtbesttigtwerden {
            get {
                return ResourceManager.GetString("XtraFormELMStatus_Quellensteuerkannnichtbesttigtwerden", resourceCulture);
            }
        }
        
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
                return ResourceManager.GetString("XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exi" +
                        "siert_nicht_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormFirma_barButtonItemRegisterLoeschen_ItemClick_Fehler_beim_Firmakonto_Lösche" +
                        "n____0_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speic" +
                        "hern_nicht_möglich_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_XML" +
                        "_Importdatei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fertig___0__aktualisiert {
            get {
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_Fertig___0__aktualisiert", resourceCulture);
            }
        }
        
        public static string XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_XML_Import____xml____xml_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormHelperNationalitaet_barButtonItemImport_ItemClick_XML_Import____xml____xml_A" +
                        "ll_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Datei_hat_falsches_Format {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Datei_hat_falsches_Format", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_txt_Importdatei___0___1_ {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fehler_beim_Öffnen_der_txt_Import" +
                        "datei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fertig___0__aktualisiert {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_Fertig___0__aktualisiert", resourceCulture);
            }
        }
        
        public static string XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_GDE_Import____txt____txt_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormHelperPLZOrt_barButtonItemImport_ItemClick_GDE_Import____txt____txt_All_file" +
                        "s__________", resourceCulture);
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
                return ResourceManager.GetString("XtraFormImportVorerfassung_buttonEditImportDatei_ButtonClick_Text_Datei____txt____tx" +
                        "t_All_files__________", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_simpleButtonImport_Click__0__Vorerfassungen_erfolgreich_importiert {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_simpleButtonImport_Click__0__Vorerfassungen_erfolgreich_" +
                        "importiert", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_simpleButtonImport_Click_Fehler_beim_Übertragen_in_die_Vorerfassung_der_Datei___0_ {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_simpleButtonImport_Click_Fehler_beim_Übertragen_in_die_Vo" +
                        "rerfassung_der_Datei___0_", resourceCulture);
            }
        }
        
        public static string XtraFormImportVorerfassung_wizardControl1_SelectedPageChanged_Fehler_beim_Import_der_Datei___0____1_ {
            get {
                return ResourceManager.GetString("XtraFormImportVorerfassung_wizardControl1_SelectedPageChanged_Fehler_beim_Import_der" +
                        "_Datei___0____1_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_F" +
                        "ibu_exisiert_nicht_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormKostenStelleStamm_XtraFormKostenStelleStamm_FormClosing_Fehler_beim_Übertrage" +
                        "n___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLizenz_simpleButtonRefresh_Click_Lizenz_erfolgreich_installiert {
            get {
                return ResourceManager.GetString("XtraFormLizenz_simpleButtonRefresh_Click_Lizenz_erfolgreich_installiert", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Die_Lohnarten_wurden_erfolgreich_exportiert_ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Die_Lohnarten_wurden_erfolgreich_expor" +
                        "tiert_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Fehler_beim_Erstellen_der_Lohnarten___0_ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Fehler_beim_Erstellen_der_Lohnarten___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaExport_barButtonItemStart_ItemClick_Lohnart_Container____zip____zip_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLoaExport_barButtonItemStart_ItemClick_Lohnart_Container____zip____zip_All_fi" +
                        "les__________", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_importiert_ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_i" +
                        "mportiert_", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnarten {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnart" +
                        "en", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenarchives {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenar" +
                        "chives", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_files__________ {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_fil" +
                        "es__________", resourceCulture);
            }
        }
        
        public static string XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren {
            get {
                return ResourceManager.GetString("XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren", resourceCulture);
            }
        }
        
        public static string XtraFormLogin_ValidateUI_Fehler_beim_Passwort_aktualisieren__bitte_das_Support_Kontaktieren {
            get {
                return ResourceManager.GetString("XtraFormLogin_ValidateUI_Fehler_beim_Passwort_aktualisieren__bitte_das_Support_Konta" +
                        "ktieren", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnart_MainForm_DeleteClicked_Lohnart_ist_verwendet_und_kann_nicht_gelöscht" +
                        "_werden", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Ansatzformel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Ansatzformel_hat_Fehler__wollen_Sie_trotzdem" +
                        "_speichern_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Einheitformel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Einheitformel_hat_Fehler__wollen_Sie_trotzde" +
                        "m_speichern_", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
