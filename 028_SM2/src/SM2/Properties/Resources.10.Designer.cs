namespace SM2.Properties {
    public partial class Resources {
        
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
                return ResourceManager.GetString("XtraFormLohnerstellung_gridViewVorerfassung_ValidatingEditor_Ungültige_Lohnart_für_di" +
                        "ese_Person_Stelle_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_DataAktion_Nächster_Lohnlauf___0___als_neuen_aktiven_Lohnlau" +
                        "f_setzen", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis_erstellen_oder_unte" +
                        "r__Optionen__Lohnlauf__den_Verzeichnis_ändern", resourceCulture);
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
                return ResourceManager.GetString("XtraFormLohnLaufPlanung_Delete_Es_ist_eine_Vorerfassung_vorhanden__soll_die_auch_gelös" +
                        "cht_werden_", resourceCulture);
            }
        }
        
        public static string XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete_LL {
            get {
                return ResourceManager.GetString("XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_bere" +
                        "chnete_LL", resourceCulture);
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
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_ValidateFirmaZusatzFelder_Zusatzfeld__0__ist_ungültig___" +
                        "1_", resourceCulture);
            }
        }
        
        public static string XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick___0___löschen__sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("XtraFormMandantenBasisTabelle_VersDeleteNodeMenuItemClick___0___löschen__sind_Sie_sich" +
                        "er_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormMWSt_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_n" +
                        "icht_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormOptionen_XtraFormOptionen_FormClosing_Bitte_geben_Sie_alle_notwendigen_Daten_e" +
                        "in_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in___und_Kanto" +
                        "n_überein__0_Erwartet___1_P____", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0__ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kan" +
                        "ton_überein__0__", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kanton_überein__0_Erwartet___1_F____ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_QstToModel_QST_Code_stimmt_nicht_mit_QST_Abzugs_Status_in_Fr__und_Kan" +
                        "ton_überein__0_Erwartet___1_F____", resourceCulture);
            }
        }
        
        public static string XtraFormPersonal_simpleButtonDurchsuchen_Click_Error__Could_not_read_file_from_disk___0_ {
            get {
                return ResourceManager.GetString("XtraFormPersonal_simpleButtonDurchsuchen_Click_Error__Could_not_read_file_from_disk___" +
                        "0_", resourceCulture);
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
                return ResourceManager.GetString("XtraFormPLZImport_buttonEditImportDatei_ButtonClick_PLZ_Datei____txt____txt_All_files_" +
                        "_________", resourceCulture);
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
                return ResourceManager.GetString("XtraFormPLZImport_simpleButton1_Click_Fertig___0__Ortschaften_aktualisiert_oder_hinzug" +
                        "efügt", resourceCulture);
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
    }
}
