namespace SM2.Properties {
    
    
    public partial class Resources {
        
        public static string XtraFormLohnart_MainForm_SaveClicked_Die_Formel__Verbuchung_im_Personal____Stellenstamm__hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Formel__Verbuchung_im_Personal____Stellenstamm__hat" +
                        "_Fehler__wollen_Sie_trotzdem_speichern_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnart_MainForm_SaveClicked_Die_Lohncodesteuerung__Indivuell__Formel_hat_Fehler__wol" +
                        "len_Sie_trotzdem_speichern_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnart_simpleButtonStandard_Click_Sind_Sie_sicher__Alle_Einstellungen_werden_gelö" +
                        "scht__und_dann_neu_zugewiesen", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonExport_Click_Export_Datei____xml____xml_All_files__________" +
                        "", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_Export_Datei____xml____xml_All_files__________" +
                        "", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonImport_Click_Fehler_beim_Import___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonImport_Click_Fehler_beim_Import___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnAusweisDef_simpleButtonSave_Click_Die_Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_ {
            get {
                return ResourceManager.GetString("XtraFormLohnAusweisDef_simpleButtonSave_Click_Die_Formel_hat_Fehler__wollen_Sie_trotzdem_spe" +
                        "ichern_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohncodeHist2_gridView1_ValidateRow_Datum_muss_grösser_gleich_der_aktueller_Lohnlauf_" +
                        "Monat_sein_____0__dd_MM_yyyy_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnerstellung_BerechungenLoeschen_Diese_Person_hat_nachfolgende_Berechnung_en__und_" +
                        "kann_nicht_gelöscht_werden_", resourceCulture);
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
        
        public static string XtraFormLohnerstellung_ChangecolCaption_EINHEIT {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_ChangecolCaption_EINHEIT", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_ChangecolCaption_Menge {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_ChangecolCaption_Menge", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_FuelleDlg_Berechnung {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_FuelleDlg_Berechnung", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_gridViewRWVerteilung_ValidatingEditor_ {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_gridViewRWVerteilung_ValidatingEditor_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_gridViewVorerfassung_ValidatingEditor_Ungültige_Lohnart_für_diese_Person_Stelle_ {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_gridViewVorerfassung_ValidatingEditor_Ungültige_Lohnart_für_diese_Per" +
                        "son_Stelle_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_simpleButtonBerechnen_Click_Berechnen {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_simpleButtonBerechnen_Click_Berechnen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_simpleButtonLoeschen_Click_Berechnugen_löschen {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_simpleButtonLoeschen_Click_Berechnugen_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_simpleButtonStartAutomatisch_Click_Automatisch_berechnen {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_simpleButtonStartAutomatisch_Click_Automatisch_berechnen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnerstellung_Status {
            get {
                return ResourceManager.GetString("XtraFormLohnerstellung_Status", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufDefinition_XtraFormLohnLaufDefinition_Load_LohnLauf_Definition {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufDefinition_XtraFormLohnLaufDefinition_Load_LohnLauf_Definition", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Kontierungs_Daten___0___fixieren {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Kontierungs_Daten___0___fixieren", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Anstellungsmonate_berechnen {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Anstellungsmonate_berechnen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Backup_wird_in__0__erstellt {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Backup_wird_in__0__erstellt", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataAktion_Nächster_Lohnlauf___0___als_neuen_aktiven_Lohnlauf_setzen {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Nächster_Lohnlauf___0___als_neuen_aktiven_Lohnlauf_setze" +
                        "n", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_DataPruef_Backup_Verzeichnis_existiert {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataPruef_Backup_Verzeichnis_existiert", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_Erfolgreichabgeschlossen {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_Erfolgreichabgeschlossen", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_Fertig {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_Fertig", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis__0__nicht_gefunden {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis__0__nicht_gefunden", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis_erstellen_oder_unter__Optionen__Lohnlauf__den_Verzeichnis_ändern {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis_erstellen_oder_unter__Opt" +
                        "ionen__Lohnlauf__den_Verzeichnis_ändern", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_Nochnichtaufbereitet {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_Nochnichtaufbereitet", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_Prüfen_Bitte_warten__ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_Prüfen_Bitte_warten__", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_Fehler_beim_fixieren___0_ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_Fehler_beim_fixieren___0_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_STR_Schritt2Von3___Schritt_2_von_3 {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_STR_Schritt2Von3___Schritt_2_von_3", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufFixieren_STR_Schritt3Von4___Schritt_3_von_4 {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_STR_Schritt3Von4___Schritt_3_von_4", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufPlanung_Delete_Es_ist_eine_Vorerfassung_vorhanden__soll_die_auch_gelöscht_werden_ {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufPlanung_Delete_Es_ist_eine_Vorerfassung_vorhanden__soll_die_auch_gelöscht_we" +
                        "rden_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete_LL {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete" +
                        "_LL", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufPlanung_ValidateUI_Abrechnungsdatum_muss_in_Jahr__0__liegen {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufPlanung_ValidateUI_Abrechnungsdatum_muss_in_Jahr__0__liegen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Buchungskreis {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Buchungskreis", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_CreateMenu_Duplizieren {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_CreateMenu_Duplizieren", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_CreateMenu_Einfügen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_CreateMenu_Einfügen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Darfnichtmit000anfangen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Darfnichtmit000anfangen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Feldmussausgeflltsein {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Feldmussausgeflltsein", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Gruppe {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Gruppe", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Gruppeerfassen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Gruppeerfassen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Gruppelschen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Gruppelschen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_MitgliederNr {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_MitgliederNr", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Save_Mandaten_BasisTabelle_speichern {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Save_Mandaten_BasisTabelle_speichern", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Save_Ungültige_Firma_Zusatzfelder__0__1_ {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Save_Ungültige_Firma_Zusatzfelder__0__1_", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_treeList2_FocusedNodeChanged_Lade_Versicherung {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_treeList2_FocusedNodeChanged_Lade_Versicherung", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Abrechnungs_Nr_ {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Abrechnungs_Nr_", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_SSL_Nummer {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_SSL_Nummer", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Vertrags__Subnr {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Vertrags__Subnr", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_FAK_Kanton {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_FAK_Kanton", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_QST_Kanton {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_QST_Kanton", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_ValidateFirmaZusatzFelder_Zusatzfeld__0__ist_ungültig___1_ {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_ValidateFirmaZusatzFelder_Zusatzfeld__0__ist_ungültig___1_", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick___0___löschen__sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick___0___löschen__sind_Sie_sicher_", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick_Versicherung_löschen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick_Versicherung_löschen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_VersichererNr {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_VersichererNr", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Versicherungduplizieren {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Versicherungduplizieren", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_Versicherunglschen {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_Versicherunglschen", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_VertragsNr {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_VertragsNr", resourceCulture);
            }
        }
        
        public static string XtraFormMWSt_barButtonItemObbenix_ItemClick_ {
            get {
                return ResourceManager.GetString("XtraFormMWSt_barButtonItemObbenix_ItemClick_", resourceCulture);
            }
        }
        
        public static string XtraFormMWSt_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_ {
            get {
                return ResourceManager.GetString("XtraFormMWSt_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_", resourceCulture);
            }
        }
        
        public static string XtraFormMWSt_barButtonItemObbenix_ItemClick_Fehler_bei_MWST_importieren___0__ {
            get {
                return ResourceManager.GetString("XtraFormMWSt_barButtonItemObbenix_ItemClick_Fehler_bei_MWST_importieren___0__", resourceCulture);
            }
        }
        
        public static string XtraFormMWSt_barButtonItemObbenix_ItemClick_Import {
            get {
                return ResourceManager.GetString("XtraFormMWSt_barButtonItemObbenix_ItemClick_Import", resourceCulture);
            }
        }
        
        public static string XtraFormOptionen_Bitteangeben {
            get {
                return ResourceManager.GetString("XtraFormOptionen_Bitteangeben", resourceCulture);
            }
        }
        
        public static string XtraFormOptionen_XtraFormOptionen_FormClosing_Bitte_geben_Sie_alle_notwendigen_Daten_ein_ {
            get {
                return ResourceManager.GetString("XtraFormOptionen_XtraFormOptionen_FormClosing_Bitte_geben_Sie_alle_notwendigen_Daten_ein_", resourceCulture);
            }
        }
        
        public static string XtraFormOrgCode_gridView1_ValidatingEditor_Kürzel_ist_schon_vorhanden {
            get {
                return ResourceManager.GetString("XtraFormOrgCode_gridView1_ValidatingEditor_Kürzel_ist_schon_vorhanden", resourceCulture);
            }
        }
        
        public static string XtraFormPasswordChange_IsValid_Die_beiden_neuen_Passwörter_sind_nicht_identisch {
            get {
                return ResourceManager.GetString("XtraFormPasswordChange_IsValid_Die_beiden_neuen_Passwörter_sind_nicht_identisch", resourceCulture);
            }
        }
        
        public static string XtraFormPasswordChange_IsValid_Ungültiges_Passwort {
            get {
                return ResourceManager.GetString("XtraFormPasswordChange_IsValid_Ungültiges_Passwort", resourceCulture);
            }
        }
        
        public static string XtraFormPasswordChange_simpleButtonOK_Click_Passwort_ändern {
            get {
                return ResourceManager.GetString("XtraFormPasswordChange_simpleButtonOK_Click_Passwort_ändern", resourceCulture);
            }
        }
        
        public static string XtraFormPasswordChange_simpleButtonOK_Click_Passwort_erfolgreich_geändert {
            get {
                return ResourceManager.GetString("XtraFormPasswordChange_simpleButtonOK_Click_Passwort_erfolgreich_geändert", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Adresse {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Adresse", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_barButtonItemLoeschen_ItemClick_Fehler_bei_Delete__0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_barButtonItemLoeschen_ItemClick_Fehler_bei_Delete__0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Bereit {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Bereit", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Bereitfrnderungen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Bereitfrnderungen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_BitteAufenthaltstypauswhlen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_BitteAufenthaltstypauswhlen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Bitteauswhlen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Bitteauswhlen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_BitteSozialversicherungsNrprfen {
            get {
                return ResourceManager.GetString("XtraFormPersonal_BitteSozialversicherungsNrprfen", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Bittezuerstspeichern {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Bittezuerstspeichern", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_buttonEditQSTCode_ButtonClick_Bitte_wählen_Sie_einen_Steuerort_aus_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_buttonEditQSTCode_ButtonClick_Bitte_wählen_Sie_einen_Steuerort_aus_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_ChildControl_OnCodeChanged_Lohncode_unbekannt___0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_ChildControl_OnCodeChanged_Lohncode_unbekannt___0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_ChildControl_OnVersicherungChanged_Lohncode_unbekannt___0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_ChildControl_OnVersicherungChanged_Lohncode_unbekannt___0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Eingabefalsch {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Eingabefalsch", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_Fehler {
            get {
                return ResourceManager.GetString("XtraFormPersonal_Fehler", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_FuelleDlg_Adresse__0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_FuelleDlg_Adresse__0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_FuelleDlg_Fehler_bei_Personal_Daten_Dialog_füllen__0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_FuelleDlg_Fehler_bei_Personal_Daten_Dialog_füllen__0_", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_FuelleDlg_Mitarbeiter____0_____1___2__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_FuelleDlg_Mitarbeiter____0_____1___2__", resourceCulture);
            }
        }
    }
}
