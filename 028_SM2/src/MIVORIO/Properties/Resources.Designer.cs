namespace SM2.Properties {
    public partial class Resources {

        public static global::System.Drawing.Bitmap Undo_16x16 {
            get {
                object obj = ResourceManager.GetObject("Undo_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage undo1 {
            get {
                object obj = ResourceManager.GetObject("undo1", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static byte[] Unknown {
            get {
                object obj = ResourceManager.GetObject("Unknown", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Unlock {
            get {
                object obj = ResourceManager.GetObject("Unlock", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap user_cancel_16x16 {
            get {
                object obj = ResourceManager.GetObject("user_cancel_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string UvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden {
            get {
                return ResourceManager.GetString("UvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden", resourceCulture);
            }
        }
        
        public static string UvgForm_simpleButtonExecute_Click_UVG_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("UvgForm_simpleButtonExecute_Click_UVG_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        public static string UvgzKtgFormBase_simpleButtonExecute_Click_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("UvgzKtgFormBase_simpleButtonExecute_Click_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        public static string ValidateSalaryDeclaration {
            get {
                return ResourceManager.GetString("ValidateSalaryDeclaration", resourceCulture);
            }
        }
        
        public static string ValidierungIstFehlgeschlagen {
            get {
                return ResourceManager.GetString("ValidierungIstFehlgeschlagen", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon ValuesPosition {
            get {
                object obj = ResourceManager.GetObject("ValuesPosition", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static string VerarbeitungTreeNode_DatenLöschen {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_DatenLöschen", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_ELM {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_ELM", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_EMailVersand {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_EMailVersand", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_Lohnerstellung {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_Lohnerstellung", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_LohnlaufFixieren {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_LohnlaufFixieren", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_RWKontierung {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_RWKontierung", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_SpeziallohnlaufJahresabschluss {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_SpeziallohnlaufJahresabschluss", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_VorerfassungManuelleAutomatische {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_VorerfassungManuelleAutomatische", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_VorerfassungsTabelle {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_VorerfassungsTabelle", resourceCulture);
            }
        }
        
        public static string VerarbeitungTreeNode_Zahlungsmanager {
            get {
                return ResourceManager.GetString("VerarbeitungTreeNode_Zahlungsmanager", resourceCulture);
            }
        }
        
        public static string Verbindung_zu__0__wird_überprüft {
            get {
                return ResourceManager.GetString("Verbindung_zu__0__wird_überprüft", resourceCulture);
            }
        }
        
        public static string VerbuchungControls_simpleButtonKontieren_Click_Fehler_beim_Kontieren___0_ {
            get {
                return ResourceManager.GetString("VerbuchungControls_simpleButtonKontieren_Click_Fehler_beim_Kontieren___0_", resourceCulture);
            }
        }
        
        public static string VerbuchungControls_simpleButtonKontieren_Click_Lohnlauf_kontieren {
            get {
                return ResourceManager.GetString("VerbuchungControls_simpleButtonKontieren_Click_Lohnlauf_kontieren", resourceCulture);
            }
        }
        
        public static string VerbuchungsModel_DatPrüfungen_Sind_berechnete_Personen_vorhanden_ {
            get {
                return ResourceManager.GetString("VerbuchungsModel_DatPrüfungen_Sind_berechnete_Personen_vorhanden_", resourceCulture);
            }
        }
        
        public static string VerbuchungStepperPage_LoadModel_Kein_Kontenplan_für_das_Lohnlauf {
            get {
                return ResourceManager.GetString("VerbuchungStepperPage_LoadModel_Kein_Kontenplan_für_das_Lohnlauf", resourceCulture);
            }
        }
        
        public static string VersandControls_simpleButtonCreate_Click_Reports_erzeugen {
            get {
                return ResourceManager.GetString("VersandControls_simpleButtonCreate_Click_Reports_erzeugen", resourceCulture);
            }
        }
        
        public static string VersandControls_simpleButtonDrucken_Click_Drucken {
            get {
                return ResourceManager.GetString("VersandControls_simpleButtonDrucken_Click_Drucken", resourceCulture);
            }
        }
        
        public static string VersandControls_simpleButtonMail_Click_Email_versenden {
            get {
                return ResourceManager.GetString("VersandControls_simpleButtonMail_Click_Email_versenden", resourceCulture);
            }
        }
        
        public static string VersandControls_simpleButtonSpeichern_Click_Speichern {
            get {
                return ResourceManager.GetString("VersandControls_simpleButtonSpeichern_Click_Speichern", resourceCulture);
            }
        }
        
        public static string VersandControls_VersandControls_Fehler {
            get {
                return ResourceManager.GetString("VersandControls_VersandControls_Fehler", resourceCulture);
            }
        }
        
        public static string VersandControls_VersandControls_Fehler_beim_Reports_generieren__0_ {
            get {
                return ResourceManager.GetString("VersandControls_VersandControls_Fehler_beim_Reports_generieren__0_", resourceCulture);
            }
        }
        
        public static string VersandControls_VersandControls_Lohnblatt_E_Mail_Versand {
            get {
                return ResourceManager.GetString("VersandControls_VersandControls_Lohnblatt_E_Mail_Versand", resourceCulture);
            }
        }
        
        public static string VersDataKtgUvgzEditDialog_ValidateUI_Es_können_nur_Zahlen_oder_Buchstaben_eingegeben_werden {
            get {
                return ResourceManager.GetString("VersDataKtgUvgzEditDialog_ValidateUI_Es_können_nur_Zahlen_oder_Buchstaben_eingegeben_werden", resourceCulture);
            }
        }
        
        public static string VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen", resourceCulture);
            }
        }
        
        public static string VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen", resourceCulture);
            }
        }
        
        public static string VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits", resourceCulture);
            }
        }
        
        public static string VersHistEditDialog_ValidateUI_Datum_muss_grösser_als_das_aktuelle_Abrechnungsdatum_sein {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Datum_muss_grösser_als_das_aktuelle_Abrechnungsdatum_sein", resourceCulture);
            }
        }
        
        public static string VersHistEditDialog_ValidateUI_Es_ist_nicht_möglich_eine_Zeitlinie_für_den_Abrechnungsmonat_zu_erstellen__da_Berechnungen_vorhanden_sind {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Es_ist_nicht_möglich_eine_Zeitlinie_für_den_Abrechnungsmonat_zu_erstellen__da_Berechnungen_vorhanden_sind", resourceCulture);
            }
        }
        
        public static string VersicherungDetailsForm_ValidateUI_Wenn_kein_Versicherer_definiert_ist__Policenummer___muss_man_eine_Begründung_angeben {
            get {
                return ResourceManager.GetString("VersicherungDetailsForm_ValidateUI_Wenn_kein_Versicherer_definiert_ist__Policenummer___muss_man_eine_Begründung_angeben", resourceCulture);
            }
        }

        public static string VerwandschaftsGradForm_Edit_Verwandschaftsgrad_konnte_nicht_gespeichert_werden__0___1_ {
            get {
                return ResourceManager.GetString("VerwandschaftsGradForm_Edit_Verwandschaftsgrad_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }
        
        public static string VerwandschaftsGradForm_simpleButtonDelete_Click_Verwandschaftsgrad_konnte_nicht_gelöscht_werden___0_ {
            get {
                return ResourceManager.GetString("VerwandschaftsGradForm_simpleButtonDelete_Click_Verwandschaftsgrad_konnte_nicht_gelöscht_werden___0_", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap viewonweb_16x16 {
            get {
                object obj = ResourceManager.GetObject("viewonweb_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ViewSalaryDeclaration {
            get {
                return ResourceManager.GetString("ViewSalaryDeclaration", resourceCulture);
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage viewsettings {
            get {
                object obj = ResourceManager.GetObject("viewsettings", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static string VonMussGrösserSeinAlsLetzterEintrag {
            get {
                return ResourceManager.GetString("VonMussGrösserSeinAlsLetzterEintrag", resourceCulture);
            }
        }

        public static string VorerfassungControls_gridViewVorList_ValidateRow_Bitte_auswählen {
            get {
                return ResourceManager.GetString("VorerfassungControls_gridViewVorList_ValidateRow_Bitte_auswählen", resourceCulture);
            }
        }
        
        public static string VorerfassungControls_ValidateUI_Vorerfassung_muss_erfasst_werden {
            get {
                return ResourceManager.GetString("VorerfassungControls_ValidateUI_Vorerfassung_muss_erfasst_werden", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_Alle_Vorerfassungen_in_der_Gruppe_werden_gelöscht____1__ {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_Alle_Vorerfassungen_in_der_Gruppe_werden_gelöscht____1__", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_barButtonItemDownloadTemplate_ItemClick_CSV_files____csv____csv_All_files__________ {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_barButtonItemDownloadTemplate_ItemClick_CSV_files____csv____csv_All_files__________", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_barButtonItemDownloadTemplate_ItemClick_Import_Vorerfassungsvorlage_csv {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_barButtonItemDownloadTemplate_ItemClick_Import_Vorerfassungsvorlage_csv", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_Die_ausgewählte_Vorefassung_wird_gelöscht {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_Die_ausgewählte_Vorefassung_wird_gelöscht", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_gridViewRWVerteilung_ValidateRow_Die_Summe_der_Verteilungen___0___entspricht_nicht_die_Gesamtmenge___1_ {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_gridViewRWVerteilung_ValidateRow_Die_Summe_der_Verteilungen___0___entspricht_nicht_die_Gesamtmenge___1_", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_OnActivated_Verarbeitungen {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_OnActivated_Verarbeitungen", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_repositoryItemGridLookUpEditMitarbeiter_EditValueChanged_Person__0___1____2___hat_keine_Stelle {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_repositoryItemGridLookUpEditMitarbeiter_EditValueChanged_Person__0___1____2___hat_keine_Stelle", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_simpleButtonAktualisierung_Click_1_Vorerfassung_wird_aktualisiert {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_simpleButtonAktualisierung_Click_1_Vorerfassung_wird_aktualisiert", resourceCulture);
            }
        }
        
        public static string VorerfassungTabelleForm_VorerfassungTabelleForm_Vorerfassung {
            get {
                return ResourceManager.GetString("VorerfassungTabelleForm_VorerfassungTabelleForm_Vorerfassung", resourceCulture);
            }
        }
        
        public static string WährungenForm_EditWährung_Währung_konnte_nicht_gespeichert_werden__0___1_ {
            get {
                return ResourceManager.GetString("WährungenForm_EditWährung_Währung_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }
        
        public static string WährungenForm_simpleButtonDelete_Click_Währung_konnte_nicht_gelöscht_werden___0_ {
            get {
                return ResourceManager.GetString("WährungenForm_simpleButtonDelete_Click_Währung_konnte_nicht_gelöscht_werden___0_", resourceCulture);
            }
        }
        
        public static string WährungenForm_simpleButtonImport_Click_Import_Währungen {
            get {
                return ResourceManager.GetString("WährungenForm_simpleButtonImport_Click_Import_Währungen", resourceCulture);
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::System.Drawing.Bitmap Warning_16x16 {
            get {
                object obj = ResourceManager.GetObject("Warning_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Wegleitung_zum_Lohnausweis {
            get {
                return ResourceManager.GetString("Wegleitung_zum_Lohnausweis", resourceCulture);
            }
        }
        
        public static string Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon WhiteGreenColorScale {
            get {
                object obj = ResourceManager.GetObject("WhiteGreenColorScale", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap windows_16x16 {
            get {
                object obj = ResourceManager.GetObject("windows_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap windows_32x32 {
            get {
                object obj = ResourceManager.GetObject("windows_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string WizardEmail_AlleStellen {
            get {
                return ResourceManager.GetString("WizardEmail_AlleStellen", resourceCulture);
            }
        }
        
        public static string WizardEmail_EinunerwarteterFehleristaufgetretendetailsfindensieimStatusEMail {
            get {
                return ResourceManager.GetString("WizardEmail_EinunerwarteterFehleristaufgetretendetailsfindensieimStatusEMail", resourceCulture);
            }
        }
        
        public static string WizardEmail_GetLohnblattFileNameToSave__Kopie__0_ {
            get {
                return ResourceManager.GetString("WizardEmail_GetLohnblattFileNameToSave__Kopie__0_", resourceCulture);
            }
        }
        
        public static string WizardEmail_InitStatusImages_Not_Processed {
            get {
                return ResourceManager.GetString("WizardEmail_InitStatusImages_Not_Processed", resourceCulture);
            }
        }
        
        public static string WizardEmail_Lohnbltterdrucken {
            get {
                return ResourceManager.GetString("WizardEmail_Lohnbltterdrucken", resourceCulture);
            }
        }
        
        public static string WizardEmail_Lohnbltterspeichern {
            get {
                return ResourceManager.GetString("WizardEmail_Lohnbltterspeichern", resourceCulture);
            }
        }
        
        public static string WizardEmail_simpleButtonDrucken_Click_Fehler__0__1_ {
            get {
                return ResourceManager.GetString("WizardEmail_simpleButtonDrucken_Click_Fehler__0__1_", resourceCulture);
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage wraptext {
            get {
                object obj = ResourceManager.GetObject("wraptext", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static string XMLInstanzDokumentXmlXmlAllFiles {
            get {
                return ResourceManager.GetString("XMLInstanzDokumentXmlXmlAllFiles", resourceCulture);
            }
        }
        
        public static string XtraFormAbschlussLL_gridView1_ValidateRow_Das_Datum_für_diesen_Speziallohnlauf_muss_im_vergangenen_Jahr_sein {
            get {
                return ResourceManager.GetString("XtraFormAbschlussLL_gridView1_ValidateRow_Das_Datum_für_diesen_Speziallohnlauf_muss_im_vergangenen_Jahr_sein", resourceCulture);
            }
        }
        
        public static string XtraFormAbschlussLL_gridView1_ValidateRow_Es_können_im_gleichen_Jahr_nicht_zwei_Jahresabschluss_Lohnläufe_angelegt_werden {
            get {
                return ResourceManager.GetString("XtraFormAbschlussLL_gridView1_ValidateRow_Es_können_im_gleichen_Jahr_nicht_zwei_Jahresabschluss_Lohnläufe_angelegt_werden", resourceCulture);
            }
        }
        
        public static string XtraFormAbschlussLL_gridView1_ValidateRow_Warnmeldung__Das_Datum_für_diesen_Speziallohnlauf_muss_grösser_oder_gleich_dem_Abrechnungsdatum {
            get {
                return ResourceManager.GetString("XtraFormAbschlussLL_gridView1_ValidateRow_Warnmeldung__Das_Datum_für_diesen_Speziallohnlauf_muss_grösser_oder_gleich_dem_Abrechnungsdatum", resourceCulture);
            }
        }
        
        public static string XtraFormAusbildung__kann_nicht_gelöscht_werden__da_noch_in_Verwendung_ {
            get {
                return ResourceManager.GetString("XtraFormAusbildung__kann_nicht_gelöscht_werden__da_noch_in_Verwendung_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_BackupDb_Ein_Fehler_ist_augetreten___0_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_BackupDb_Ein_Fehler_ist_augetreten___0_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_dbBackup_Complete_Backup_komplett_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_dbBackup_Complete_Backup_komplett_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_dbRestore_Complete_Restore_komplett_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_dbRestore_Complete_Restore_komplett_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_RestoreDb_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_RestoreDb_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_RestoreDb_Ein_Fehler_ist_aufgetreten___0_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_RestoreDb_Ein_Fehler_ist_aufgetreten___0_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_simpleButton1_Click_Bitte_Backupfile_wählen_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_simpleButton1_Click_Bitte_Backupfile_wählen_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_simpleButtonRestore_Click_Bitte_Restorefile_wählen_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_simpleButtonRestore_Click_Bitte_Restorefile_wählen_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_simpleButtonTest_Click_Fehler_beim_DB_Check__0_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_simpleButtonTest_Click_Fehler_beim_DB_Check__0_", resourceCulture);
            }
        }
        
        public static string XtraFormBackupRestoreDB_textEditDB_ButtonClick_Fehler_beim_DB_auslesen__0_ {
            get {
                return ResourceManager.GetString("XtraFormBackupRestoreDB_textEditDB_ButtonClick_Fehler_beim_DB_auslesen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormBankImport_simpleButton1_Click___0__Bankenstaemme_wurden_erfolgreich_importiert {
            get {
                return ResourceManager.GetString("XtraFormBankImport_simpleButton1_Click___0__Bankenstaemme_wurden_erfolgreich_importiert", resourceCulture);
            }
        }
        
        public static string XtraFormBankImport_simpleButton1_Click_Fehler_beim_Lesen_der_Datei___0_ {
            get {
                return ResourceManager.GetString("XtraFormBankImport_simpleButton1_Click_Fehler_beim_Lesen_der_Datei___0_", resourceCulture);
            }
        }
        
        public static string XtraFormBankImport_simpleButton1_Click_Fehler_beimLesen_der_Datei___0___1_ {
            get {
                return ResourceManager.GetString("XtraFormBankImport_simpleButton1_Click_Fehler_beimLesen_der_Datei___0___1_", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_barButtonItemAdd_ItemClick_User_anlegen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_barButtonItemAdd_ItemClick_User_anlegen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_barButtonItemDelete_ItemClick_User_löschen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_barButtonItemDelete_ItemClick_User_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_barButtonItemRechteUebernehmenVon_ItemClick_Rechte_übernehmen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_barButtonItemRechteUebernehmenVon_ItemClick_Rechte_übernehmen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Administrative_Aufgaben {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Administrative_Aufgaben", resourceCulture);
            }
        }

        public static string XtraFormBenutzerRechte_CreateTreeModel_Benutzer_und_Rechte {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Benutzer_und_Rechte", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Hilfstabellen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Hilfstabellen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Mandanten_Einstellunge {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Mandanten_Einstellunge", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Permissions {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Permissions", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Rechnungswesen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Rechnungswesen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Reports {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Reports", resourceCulture);
            }
        }

        public static string XtraFormBenutzerRechte_CreateTreeModel_Stammdaten {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Stammdaten", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_CreateTreeModel_Verarbeitungen {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_CreateTreeModel_Verarbeitungen", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_DeraktuelleingeloggteUserkannnichtgelschtwerden {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_DeraktuelleingeloggteUserkannnichtgelschtwerden", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_neu {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_neu", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Designer {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Designer", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Drucken {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Drucken", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Fehler_beim_Initialisieren___0_ {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Fehler_beim_Initialisieren___0_", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Menü {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Menü", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Personalstamm {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Personalstamm", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Report {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Report", resourceCulture);
            }
        }
        
        public static string XtraFormBenutzerRechte_XtraFormBenutzerRechte_Stellenstamm {
            get {
                return ResourceManager.GetString("XtraFormBenutzerRechte_XtraFormBenutzerRechte_Stellenstamm", resourceCulture);
            }
        }
        
        public static string XtraFormBeschDauer_simpleButtonOK_Click_ {
            get {
                return ResourceManager.GetString("XtraFormBeschDauer_simpleButtonOK_Click_", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_CanDeleteBerechnungen_Berechnungen_dürfen_nicht_gelöscht_werden__da_die_Kontierung_bereits_durchgeführt_worden_ist {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_CanDeleteBerechnungen_Berechnungen_dürfen_nicht_gelöscht_werden__da_die_Kontierung_bereits_durchgeführt_worden_ist", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_CanDeleteBerechnungen_Es_existieren_nachfolgende_Berechnungen_und_können_nicht_gelöscht_werden {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_CanDeleteBerechnungen_Es_existieren_nachfolgende_Berechnungen_und_können_nicht_gelöscht_werden", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_simpleButtonOk_Click_Daten_löschen {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_simpleButtonOk_Click_Daten_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_simpleButtonOk_Click_Sind_Sie_sicher__Sämtliche_Daten_werden_jetzt_gelöscht {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_simpleButtonOk_Click_Sind_Sie_sicher__Sämtliche_Daten_werden_jetzt_gelöscht", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_berechneten_Personen_Stellen_Daten_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_ {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_berechneten_Personen_Stellen_Daten_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_", resourceCulture);
            }
        }
        
        public static string XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Lohnblattbemerkungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_ {
            get {
                return ResourceManager.GetString("XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Lohnblattbemerkungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_", resourceCulture);
            }
        }
    }
}
