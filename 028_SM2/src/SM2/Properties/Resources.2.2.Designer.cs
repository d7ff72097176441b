#pragma warning disable 1591

namespace SM2.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Auszahlungsdateien erzeugen und speichern.
        /// </summary>
        public static string AuszahlungControls_simpleButtonDTA_Click_Auszahlungsdateien_erzeugen_und_speichern {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonDTA_Click_Auszahlungsdateien_erzeugen_und_" +
                        "speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es sind keine Auszahlungen selektiert.
        /// </summary>
        public static string AuszahlungControls_simpleButtonDTA_Click_Keine_Auszahlungen_selektiert_oder_Fehler_in_Selektion {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonDTA_Click_Keine_Auszahlungen_selektiert_" +
                        "oder_Fehler_in_Selektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auszahlungen vorbereiten.
        /// </summary>
        public static string AuszahlungControls_simpleButtonNeuAufbereiten_Click_Auszahlungen_vorbereiten {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonNeuAufbereiten_Click_Auszahlungen_vorbere" +
                        "iten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Backward_16x16 {
            get {
                object obj = ResourceManager.GetObject("Backward_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Backward_32x32 {
            get {
                object obj = ResourceManager.GetObject("Backward_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank konnte nicht gelöscht werden
        ///.
        /// </summary>
        public static string BankenForm_simpleButtonDelete_Click_Bank_konnte_nicht_gelöscht_werden___0_ {
            get {
                return ResourceManager.GetString("BankenForm_simpleButtonDelete_Click_Bank_konnte_nicht_gelöscht_werden___" +
                        "0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank konnte nicht gespeichert werden
        /// {0}
        /// 
        /// {1}.
        /// </summary>
        public static string BankenForm_simpleButtonEdit_Click_Bank_konnte_nicht_gespeichert_werden__0___1_ {
            get {
                return ResourceManager.GetString("BankenForm_simpleButtonEdit_Click_Bank_konnte_nicht_gespeichert_werden__" +
                        "0___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Banken clearing.
        /// </summary>
        public static string BankenForm_ValidateGrid_Banken_clearing {
            get {
                return ResourceManager.GetString("BankenForm_ValidateGrid_Banken_clearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es wurden fehlerhafte Datensätze gefunden, bitte folgende Informationen ergänzen.
        /// </summary>
        public static string BankenForm_ValidateGrid_Es_wurden_fehlerhafte_Datensätze_gefunden__bitte_folgende_Informationen_ergänzen_ {
            get {
                return ResourceManager.GetString("BankenForm_ValidateGrid_Es_wurden_fehlerhafte_Datensätze_gefunden__bitte" +
                        "_folgende_Informationen_ergänzen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to https://www.ebs-xml.ch/media/5YNQ5B5C/bankenstamm_download_web.zip.
        /// </summary>
        public static string BankenstammDownloadUrl {
            get {
                return ResourceManager.GetString("BankenstammDownloadUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bell {
            get {
                object obj = ResourceManager.GetObject("bell", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bell_with_mark {
            get {
                object obj = ResourceManager.GetObject("bell-with-mark", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es sind kundenspezifische Lohnarten ohne definierten QST-Typ vorhanden: {0}.
        ///
        ///Bitte ergänzen Sie diese vor der Berechnung im Lohnartenstamm.
        ///
        ///Eine nachträgliche Anpassung für den aktuellen Lohnlauf wird nicht berücksichtigt.
        ///
        ///Möchten Sie trotzdem berechnen?.
        /// </summary>
        public static string BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_kundenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berechnen_ {
            get {
                return ResourceManager.GetString("BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_ku" +
                        "ndenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_" +
                        "Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_" +
                        "für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berec" +
                        "hnen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnung.
        /// </summary>
        public static string BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung {
            get {
                return ResourceManager.GetString("BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jahresabschluss wird berechnet.
        /// </summary>
        public static string BerechnungControls_ProgressChangedAll_Jahresabschluss_wird_berechnet {
            get {
                return ResourceManager.GetString("BerechnungControls_ProgressChangedAll_Jahresabschluss_wird_berechnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher? Alle Berechnungen werden gelöscht!.
        /// </summary>
        public static string BerechnungControls_simpleButtonBerechnen_Click_Sind_Sie_sicher__Alle_Berechnungen_werden_gelöscht_ {
            get {
                return ResourceManager.GetString("BerechnungControls_simpleButtonBerechnen_Click_Sind_Sie_sicher__Alle_Ber" +
                        "echnungen_werden_gelöscht_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daten müssen berechnet werden.
        /// </summary>
        public static string BerechnungControls_ValidateUI_Daten_müssen_berechnet_werden {
            get {
                return ResourceManager.GetString("BerechnungControls_ValidateUI_Daten_müssen_berechnet_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berechnet.
        /// </summary>
        public static string BerechnungForm_GetStatus_Berechnet {
            get {
                return ResourceManager.GetString("BerechnungForm_GetStatus_Berechnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Aktiv:  '{0}' |  '{1}'.
        /// </summary>
        public static string BerechnungForm_ShowFilterActiveLabel_Filter_Aktiv___0_____1__ {
            get {
                return ResourceManager.GetString("BerechnungForm_ShowFilterActiveLabel_Filter_Aktiv___0_____1__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berechnung für {0}.
        /// </summary>
        public static string BerechnungPreview_UseData_Berechnung_für__0_ {
            get {
                return ResourceManager.GetString("BerechnungPreview_UseData_Berechnung_für__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte AHV Ausgleichsklasse auswählen.
        /// </summary>
        public static string BerKoordTabAHV_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabAHV_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte um Eingabe Verwaltung.
        /// </summary>
        public static string BerKoordTabBVG_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabBVG_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte 'FAK-Marke' eingeben.
        /// </summary>
        public static string BerKoordTabFAK_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabFAK_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte um Wert eingeben.
        /// </summary>
        public static string BerKoordTabPK_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabPK_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte um Wert eingeben.
        /// </summary>
        public static string BerKoordTabQST_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabQST_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Unfallklasse eingeben.
        /// </summary>
        public static string BerKoordTabUVG_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabUVG_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Wert eingeben.
        /// </summary>
        public static string BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben {
            get {
                return ResourceManager.GetString("BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} bereits vorhanden.
        /// </summary>
        public static string BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden {
            get {
                return ResourceManager.GetString("BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein unerwartetes Problem betreffend reportdaten ist aufgetreten.
        /// </summary>
        public static string BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Problem_betreffend_Reportdaten_ist_aufgetreten {
            get {
                return ResourceManager.GetString("BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Proble" +
                        "m_betreffend_Reportdaten_ist_aufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte einloggen.
        /// </summary>
        public static string Bitte_Einloggen {
            get {
                return ResourceManager.GetString("Bitte_Einloggen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte (ein Jahr ab Lohnlauf Abrechnungsdatum) YEAR eingeben.
        /// </summary>
        public static string BitteEinJahrAbLohnlaufAbrechnungsdatumYearEingeben {
            get {
                return ResourceManager.GetString("BitteEinJahrAbLohnlaufAbrechnungsdatumYearEingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte wählen Sie das Client- und Service-Zertifikat aus..
        /// </summary>
        public static string BitteWählenSieClientUndServiceZertifikat {
            get {
                return ResourceManager.GetString("BitteWählenSieClientUndServiceZertifikat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte wählen Sie mindestens eine Option die Sie generieren möchten.
        /// </summary>
        public static string BitteWählenSieMindestensEineOptionDieSieGenerierenMöchten {
            get {
                return ResourceManager.GetString("BitteWählenSieMindestensEineOptionDieSieGenerierenMöchten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap black_login_16 {
            get {
                object obj = ResourceManager.GetObject("black_login_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap black_logout_16 {
            get {
                object obj = ResourceManager.GetObject("black_logout_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_attention {
            get {
                object obj = ResourceManager.GetObject("bo_attention", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_attention1 {
            get {
                object obj = ResourceManager.GetObject("bo_attention1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_customer {
            get {
                object obj = ResourceManager.GetObject("bo_customer", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_customer1 {
            get {
                object obj = ResourceManager.GetObject("bo_customer1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_customer2 {
            get {
                object obj = ResourceManager.GetObject("bo_customer2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_employee {
            get {
                object obj = ResourceManager.GetObject("bo_employee", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_localization {
            get {
                object obj = ResourceManager.GetObject("bo_localization", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_localization1 {
            get {
                object obj = ResourceManager.GetObject("bo_localization1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon BO_Organization {
            get {
                object obj = ResourceManager.GetObject("BO_Organization", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_position {
            get {
                object obj = ResourceManager.GetObject("bo_position", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_validation {
            get {
                object obj = ResourceManager.GetObject("bo_validation", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_validation1 {
            get {
                object obj = ResourceManager.GetObject("bo_validation1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage bo_validation2 {
            get {
                object obj = ResourceManager.GetObject("bo_validation2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bopermission_16x16 {
            get {
                object obj = ResourceManager.GetObject("bopermission_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bopermission_32x32 {
            get {
                object obj = ResourceManager.GetObject("bopermission_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap boposition2_16x16 {
            get {
                object obj = ResourceManager.GetObject("boposition2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap boposition2_32x32 {
            get {
                object obj = ResourceManager.GetObject("boposition2_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bulleted_list_80 {
            get {
                object obj = ResourceManager.GetObject("bulleted-list-80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUR speichern.
        /// </summary>
        public static string BurEditDialog_simpleButtonApply_Click_BUR_speichern {
            get {
                return ResourceManager.GetString("BurEditDialog_simpleButtonApply_Click_BUR_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte Anzahl Stunden und/oder Anzahl Lektionen erfassen.
        /// </summary>
        public static string BurEditDialog_ValidateUI_Bitte_Anzahl_Stunden_und_oder_Anzahl_Lektionen_erfassen {
            get {
                return ResourceManager.GetString("BurEditDialog_ValidateUI_Bitte_Anzahl_Stunden_und_oder_Anzahl_Lektionen" +
                        "_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wert muss grösser gleich 0 sein.
        /// </summary>
        public static string BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUR Fehlt.
        /// </summary>
        public static string BurSelector_IsValid_BUR_fehlt {
            get {
                return ResourceManager.GetString("BurSelector_IsValid_BUR_fehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kein Ortschaft auf BUR gesetzt.
        /// </summary>
        public static string BurSelector_IsValid_Kein_Ortschaft_auf_BUR_gesetzt {
            get {
                return ResourceManager.GetString("BurSelector_IsValid_Kein_Ortschaft_auf_BUR_gesetzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte BUR erfassen.
        /// </summary>
        public static string BurStelleControl_LoadData_Bitte__BUR_erfassen {
            get {
                return ResourceManager.GetString("BurStelleControl_LoadData_Bitte__BUR_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUR - Stelle speichern.
        /// </summary>
        public static string BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern {
            get {
                return ResourceManager.GetString("BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eintritt.
        /// </summary>
        public static string BvgChangeStatus_Entry {
            get {
                return ResourceManager.GetString("BvgChangeStatus_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Austritt.
        /// </summary>
        public static string BvgChangeStatus_Leave {
            get {
                return ResourceManager.GetString("BvgChangeStatus_Leave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schwelle neu.
        /// </summary>
        public static string BvgChangeStatus_None {
            get {
                return ResourceManager.GetString("BvgChangeStatus_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum existiert bereits.
        /// </summary>
        public static string BvgDateEditDlg_ValidateUI_Datum_existiert_bereits {
            get {
                return ResourceManager.GetString("BvgDateEditDlg_ValidateUI_Datum_existiert_bereits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nur gültig, wenn es um eine vereinbarte unterjährige Meldung sich handelt, sonst sollte &apos;{0:dd.MM.yyyy}&apos; sein.
        /// </summary>
        public static string BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterjährige_Meldung_sich_handelt__sonst_sollte__0_dd_MM_yyyy__sein {
            get {
                return ResourceManager.GetString("BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterj" +
                        "ährige_Meldung_sich_handelt__sonst_sollte__0_dd_MM_yyyy__sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UID ALV/BFS sollte eingetragen werden.
        /// </summary>
        public static string BvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden {
            get {
                return ResourceManager.GetString("BvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BVG-Mutation wird ausgeführt.
        /// </summary>
        public static string BvgFormBase_simpleButtonExecute_Click_BVG_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("BvgFormBase_simpleButtonExecute_Click_BVG_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berechen.
        /// </summary>
        public static string BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen {
            get {
                return ResourceManager.GetString("BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berechnungen löschen.
        /// </summary>
        public static string BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen {
            get {
                return ResourceManager.GetString("BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte geben Sie ein gültiges Jahr (yyyy) ein.
        /// </summary>
        public static string BvgRechnerForm_comboBoxEditJahr_Validating_Bitte_ein_gültiges_Jahr__yyyy__eingeben {
            get {
                return ResourceManager.GetString("BvgRechnerForm_comboBoxEditJahr_Validating_Bitte_ein_gültiges_Jahr__yyyy" +
                        "__eingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage calculationoptions {
            get {
                object obj = ResourceManager.GetObject("calculationoptions", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap calculationoptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("calculationoptions_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap calculationoptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("calculationoptions_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap calculationoptions_32x321 {
            get {
                object obj = ResourceManager.GetObject("calculationoptions_32x321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon CalculationOptions1 {
            get {
                object obj = ResourceManager.GetObject("CalculationOptions1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Calculator {
            get {
                object obj = ResourceManager.GetObject("Calculator", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cancel_16x16 {
            get {
                object obj = ResourceManager.GetObject("Cancel_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kann Mitarbeiter nicht löschen, weil einige Mutationen in den folgenden Stellenantritten vorhanden sind.
        /// </summary>
        public static string CannotDeletePerson_Stellen {
            get {
                return ResourceManager.GetString("CannotDeletePerson_Stellen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kann keinen Eintrag im eLM-Ergebnis für eine bereits erfolgreich übermittelte Eintrittsmeldung im Zeitraum der eingegebenen Eintritt/Austritt-Meldung finden.
        ///
        ///Ist die Meldung in einem anderen Meldeprozess bereits enthalten. Prüfen Sie allenfalls die eLM-Protokolle.
        ///
        ///Oder nutzen Sie die Option &apos;Meldungsart ändern&apos;..
        /// </summary>
        public static string CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenEIntrittAustrittSelection {
            get {
                return ResourceManager.GetString("CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenEIntrittA" +
                        "ustrittSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kann keinen Eintrag im eLM-Ergebnis für eine bereits erfolgreich übermittelte Jahresmeldung im eLM-Ergebnis finden.
        ///
        ///Ist die Meldung in einem anderen Meldeprozess bereits enthalten. Prüfen Sie allenfalls die eLM-Protokolle.
        ///
        ///Oder nutzen Sie die Option &apos;Meldungsart ändern&apos;..
        /// </summary>
        public static string CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection {
            get {
                return ResourceManager.GetString("CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresme" +
                        "ldungSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Cards {
            get {
                object obj = ResourceManager.GetObject("Cards", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage changeview {
            get {
                object obj = ResourceManager.GetObject("changeview", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Interoperabiltät erfolgreich durchgeführt.
        /// </summary>
        public static string CheckInteroperabilityErfolgreichDurchgeführt {
            get {
                return ResourceManager.GetString("CheckInteroperabilityErfolgreichDurchgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mutation durchgeführt, allerdings sind beim Check Interoperabilität Unstimmigkeiten aufgetreten: {Environment.NewLine}.
        /// </summary>
        public static string CheckInteroperabilityError {
            get {
                return ResourceManager.GetString("CheckInteroperabilityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Anzahl Lizenzierter aktiver Mitarbeiter: &apos;{0}&apos; ist tiefer als die Anzahl aktuell aktiven Mitarbeiter: &apos;{1}&apos; im &apos;Obbenix Payroll&apos;.
        ///
        ///Bitte kontaktieren Sie Ihren Obbenix Vertriebspartner um die &apos;Obbenix Payroll&apos; Lizenz Ihren Bedürfnissen anzugleichen..
        /// </summary>
        public static string CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__ {
            get {
                return ResourceManager.GetString("CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver" +
                        "_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___" +
                        "im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_" +
                        "Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinderzulage bis.
        /// </summary>
        public static string ChildView_ChildrenAllowanceLabel_Kinderzulage_bis {
            get {
                return ResourceManager.GetString("ChildView_ChildrenAllowanceLabel_Kinderzulage_bis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erwerbsunfähig.
        /// </summary>
        public static string ChildView_ChildView_Erwerbsunfähig {
            get {
                return ResourceManager.GetString("ChildView_ChildView_Erwerbsunfähig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nicht Zulagenberechtigt.
        /// </summary>
        public static string ChildView_ChildView_Nicht_Zulagenberechtigt {
            get {
                return ResourceManager.GetString("ChildView_ChildView_Nicht_Zulagenberechtigt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausbildung - Differenz - Zulage.
        /// </summary>
        public static string ChildView_DifferenzZulageAuZuLabel_Ausbildung_Differenz_Zulage {
            get {
                return ResourceManager.GetString("ChildView_DifferenzZulageAuZuLabel_Ausbildung_Differenz_Zulage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinder - Differenz - Zulage.
        /// </summary>
        public static string ChildView_DifferenzZulageKiZuLabel_Kinder_Differenz_Zulage {
            get {
                return ResourceManager.GetString("ChildView_DifferenzZulageKiZuLabel_Kinder_Differenz_Zulage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausbildungszulagen.
        /// </summary>
        public static string ChildView_EducationAllowanceLabel_Ausbildungszulagen {
            get {
                return ResourceManager.GetString("ChildView_EducationAllowanceLabel_Ausbildungszulagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QST Relevant.
        /// </summary>
        public static string ChildView_TasRelevantLabel_QST_Relevant {
            get {
                return ResourceManager.GetString("ChildView_TasRelevantLabel_QST_Relevant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (deaktiviert).
        /// </summary>
        public static string ClientSelectorController_RenderName___deaktiviert_ {
            get {
                return ResourceManager.GetString("ClientSelectorController_RenderName___deaktiviert_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage columnheaders {
            get {
                object obj = ResourceManager.GetObject("columnheaders", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ansatz.
        /// </summary>
        public static string Common_Ansatz {
            get {
                return ResourceManager.GetString("Common_Ansatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Einheit.
        /// </summary>
        public static string Common_Einheit {
            get {
                return ResourceManager.GetString("Common_Einheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ersatzmeldung.
        /// </summary>
        public static string Common_Ersatzmeldung {
            get {
                return ResourceManager.GetString("Common_Ersatzmeldung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        public static string Common_Fehler {
            get {
                return ResourceManager.GetString("Common_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lohnarten.
        /// </summary>
        public static string Common_Lohnarten {
            get {
                return ResourceManager.GetString("Common_Lohnarten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lohnarten einlesen.
        /// </summary>
        public static string Common_Lohnarteneinlesen {
            get {
                return ResourceManager.GetString("Common_Lohnarteneinlesen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Löschen.
        /// </summary>
        public static string CompanyAccountView_DeleteLabel_Löschen {
            get {
                return ResourceManager.GetString("CompanyAccountView_DeleteLabel_Löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearbeiten.
        /// </summary>
        public static string CompanyAccountView_EditLabel_Bearbeiten {
            get {
                return ResourceManager.GetString("CompanyAccountView_EditLabel_Bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Completed {
            get {
                object obj = ResourceManager.GetObject("Completed", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bedingung &apos;{0}&apos; is nicht vollständig!.
        /// </summary>
        public static string ConditionChecker_Check_Bedingung__0__is_nicht_vollständig {
            get {
                return ResourceManager.GetString("ConditionChecker_Check_Bedingung__0__is_nicht_vollständig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap conn_nok_16x16 {
            get {
                object obj = ResourceManager.GetObject("conn_nok_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap conn_ok_16x16 {
            get {
                object obj = ResourceManager.GetObject("conn_ok_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap conn_uknown_16x16 {
            get {
                object obj = ResourceManager.GetObject("conn_uknown_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap converttorange_16x16 {
            get {
                object obj = ResourceManager.GetObject("converttorange_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Copy_16x16 {
            get {
                object obj = ResourceManager.GetObject("Copy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage copy1 {
            get {
                object obj = ResourceManager.GetObject("copy1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage copy2 {
            get {
                object obj = ResourceManager.GetObject("copy2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage copy3 {
            get {
                object obj = ResourceManager.GetObject("copy3", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage copy4 {
            get {
                object obj = ResourceManager.GetObject("copy4", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap createmodeldifferences_16x16 {
            get {
                object obj = ResourceManager.GetObject("createmodeldifferences_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap createmodeldifferences_32x32 {
            get {
                object obj = ResourceManager.GetObject("createmodeldifferences_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Currency {
            get {
                object obj = ResourceManager.GetObject("Currency", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap currency_16x16 {
            get {
                object obj = ResourceManager.GetObject("currency_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap currency_32x32 {
            get {
                object obj = ResourceManager.GetObject("currency_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to https://www.bfs.admin.ch/asset/de/22210914.
        /// </summary>
        public static string CurrencyRatesDownloadLink {
            get {
                return ResourceManager.GetString("CurrencyRatesDownloadLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Customer_16x16 {
            get {
                object obj = ResourceManager.GetObject("Customer_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon customer_16x161 {
            get {
                object obj = ResourceManager.GetObject("customer_16x161", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap customeremployees_16x16 {
            get {
                object obj = ResourceManager.GetObject("customeremployees_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap database_16x16 {
            get {
                object obj = ResourceManager.GetObject("database_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap database_32x32 {
            get {
                object obj = ResourceManager.GetObject("database_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap database_export_16x16 {
            get {
                object obj = ResourceManager.GetObject("database_export_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap database_export_32x32 {
            get {
                object obj = ResourceManager.GetObject("database_export_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daten reorganisieren.
        /// </summary>
        public static string DataReorganizationForm_simpleButtonExecute_Click_Data_reorganisieren {
            get {
                return ResourceManager.GetString("DataReorganizationForm_simpleButtonExecute_Click_Data_reorganisieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datei hat falsches Format ... GDE.
        /// </summary>
        public static string DateiHatFalschesFormatGDE {
            get {
                return ResourceManager.GetString("DateiHatFalschesFormatGDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datei hat falsches Format ... PLZArt.
        /// </summary>
        public static string DateiHatFalschesFormatPLZArt {
            get {
                return ResourceManager.GetString("DateiHatFalschesFormatPLZArt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontenplan für Dezember {0} nicht gefunden.
        /// </summary>
        public static string DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden {
            get {
                return ResourceManager.GetString("DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuta Datum muss im Zukunft sein.
        /// </summary>
        public static string DatumControls_ValidateUI_Valuta_Datum_muss_im_Zukunft_sein {
            get {
                return ResourceManager.GetString("DatumControls_ValidateUI_Valuta_Datum_muss_im_Zukunft_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum darf nicht grösser als der Meldemonat sein.
        /// </summary>
        public static string DatumDarfNichtGrösserAlsDerMeldemonatSein {
            get {
                return ResourceManager.GetString("DatumDarfNichtGrösserAlsDerMeldemonatSein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Deferred {
            get {
                object obj = ResourceManager.GetObject("Deferred", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage del {
            get {
                object obj = ResourceManager.GetObject("del", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage del1 {
            get {
                object obj = ResourceManager.GetObject("del1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage del2 {
            get {
                object obj = ResourceManager.GetObject("del2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage del3 {
            get {
                object obj = ResourceManager.GetObject("del3", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage del4 {
            get {
                object obj = ResourceManager.GetObject("del4", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
