namespace SM2.Properties {
    using System;
    
    
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_gridView1_CustomDrawGroupRow___Total___1___0_n2_ {
            get {
                return ResourceManager.GetString("AuszahlungControls_gridView1_CustomDrawGroupRow___Total___1___0_n2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessBankAuszahlungen_Bankauszahlungen {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessBankAuszahlungen_Bankauszahlungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessBankAuszahlungen_Bankauszahlungen_geschrieben_in__0___1_ {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessBankAuszahlungen_Bankauszahlungen_geschrieben_in__0___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen_geschrieben_in__0___1_ {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen_geschrieben_in__0___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessPostAuszahlungen_Postauszahlungen {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessPostAuszahlungen_Postauszahlungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_ProcessPostAuszahlungen_Postauszahlungen_geschrieben_in__0___1_ {
            get {
                return ResourceManager.GetString("AuszahlungControls_ProcessPostAuszahlungen_Postauszahlungen_geschrieben_in__0___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Aufbereitung_beendet {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Aufbereitung_beendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Aufbereitung_starten__ {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Aufbereitung_starten__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_füllen___ {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_füllen___", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_speichern__ {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_speichern__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_vorbereiten__ {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_vorbereiten__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Daten_auffrischen__ {
            get {
                return ResourceManager.GetString("AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Daten_auffrischen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_simpleButtonDTA_Click_Auszahlungsdateien_erzeugen_und_speichern {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonDTA_Click_Auszahlungsdateien_erzeugen_und_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_simpleButtonDTA_Click_Keine_Auszahlungen_selektiert_oder_Fehler_in_Selektion {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonDTA_Click_Keine_Auszahlungen_selektiert_oder_Fehler_in_Selektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string AuszahlungControls_simpleButtonNeuAufbereiten_Click_Auszahlungen_vorbereiten {
            get {
                return ResourceManager.GetString("AuszahlungControls_simpleButtonNeuAufbereiten_Click_Auszahlungen_vorbereiten", resourceCulture);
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
        ///   Looks up a localized string.
        /// </summary>
        public static string BankenForm_simpleButtonDelete_Click_Bank_konnte_nicht_gelöscht_werden___0_ {
            get {
                return ResourceManager.GetString("BankenForm_simpleButtonDelete_Click_Bank_konnte_nicht_gelöscht_werden___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BankenForm_simpleButtonEdit_Click_Bank_konnte_nicht_gespeichert_werden__0___1_ {
            get {
                return ResourceManager.GetString("BankenForm_simpleButtonEdit_Click_Bank_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BankenForm_ValidateGrid_Banken_clearing {
            get {
                return ResourceManager.GetString("BankenForm_ValidateGrid_Banken_clearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BankenForm_ValidateGrid_Es_wurden_fehlerhafte_Datensätze_gefunden__bitte_folgende_Informationen_ergänzen_ {
            get {
                return ResourceManager.GetString("BankenForm_ValidateGrid_Es_wurden_fehlerhafte_Datensätze_gefunden__bitte_folgende_Informationen_ergänzen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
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
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_kundenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berechnen_ {
            get {
                return ResourceManager.GetString("BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_kundenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berechnen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung {
            get {
                return ResourceManager.GetString("BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungControls_ProgressChangedAll_Jahresabschluss_wird_berechnet {
            get {
                return ResourceManager.GetString("BerechnungControls_ProgressChangedAll_Jahresabschluss_wird_berechnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungControls_simpleButtonBerechnen_Click_Sind_Sie_sicher__Alle_Berechnungen_werden_gelöscht_ {
            get {
                return ResourceManager.GetString("BerechnungControls_simpleButtonBerechnen_Click_Sind_Sie_sicher__Alle_Berechnungen_werden_gelöscht_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungControls_ValidateUI_Daten_müssen_berechnet_werden {
            get {
                return ResourceManager.GetString("BerechnungControls_ValidateUI_Daten_müssen_berechnet_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungForm_GetStatus_Berechnet {
            get {
                return ResourceManager.GetString("BerechnungForm_GetStatus_Berechnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungForm_ShowFilterActiveLabel_Filter_Aktiv___0_____1__ {
            get {
                return ResourceManager.GetString("BerechnungForm_ShowFilterActiveLabel_Filter_Aktiv___0_____1__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerechnungPreview_UseData_Berechnung_für__0_ {
            get {
                return ResourceManager.GetString("BerechnungPreview_UseData_Berechnung_für__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabAHV_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabAHV_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabBVG_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabBVG_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabFAK_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabFAK_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabPK_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabPK_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabQST_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabQST_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabUVG_Validate_Bitte_um_Eingabe {
            get {
                return ResourceManager.GetString("BerKoordTabUVG_Validate_Bitte_um_Eingabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben {
            get {
                return ResourceManager.GetString("BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden {
            get {
                return ResourceManager.GetString("BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Problem_betreffend_Reportdaten_ist_aufgetreten {
            get {
                return ResourceManager.GetString("BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Problem_betreffend_Reportdaten_ist_aufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Bitte_Einloggen {
            get {
                return ResourceManager.GetString("Bitte_Einloggen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BitteEinJahrAbLohnlaufAbrechnungsdatumYearEingeben {
            get {
                return ResourceManager.GetString("BitteEinJahrAbLohnlaufAbrechnungsdatumYearEingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BitteWählenSieClientUndServiceZertifikat {
            get {
                return ResourceManager.GetString("BitteWählenSieClientUndServiceZertifikat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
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
        ///   Looks up a localized string.
        /// </summary>
        public static string BurEditDialog_simpleButtonApply_Click_BUR_speichern {
            get {
                return ResourceManager.GetString("BurEditDialog_simpleButtonApply_Click_BUR_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurEditDialog_ValidateUI_Bitte_Anzahl_Stunden_und_oder_Anzahl_Lektionen_erfassen {
            get {
                return ResourceManager.GetString("BurEditDialog_ValidateUI_Bitte_Anzahl_Stunden_und_oder_Anzahl_Lektionen_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurForm_simpleButtonExecute_Click_BUR_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("BurForm_simpleButtonExecute_Click_BUR_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurSelector_IsValid_BUR_fehlt {
            get {
                return ResourceManager.GetString("BurSelector_IsValid_BUR_fehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurSelector_IsValid_Kein_Ortschaft_auf_BUR_gesetzt {
            get {
                return ResourceManager.GetString("BurSelector_IsValid_Kein_Ortschaft_auf_BUR_gesetzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurStelleControl_LoadData_Bitte__BUR_erfassen {
            get {
                return ResourceManager.GetString("BurStelleControl_LoadData_Bitte__BUR_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern {
            get {
                return ResourceManager.GetString("BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BurStelleEditDialog_ValidateUI_Das_Datum_muss_mit_dem_Stelleneintritt_übereinstimmen_oder_am_ersten_Tag_des_Monats_gesetzt_werden {
            get {
                return ResourceManager.GetString("BurStelleEditDialog_ValidateUI_Das_Datum_muss_mit_dem_Stelleneintritt_übereinstimmen_oder" +
                        "_am_ersten_Tag_des_Monats_gesetzt_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgChangeStatus_Entry {
            get {
                return ResourceManager.GetString("BvgChangeStatus_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgChangeStatus_Leave {
            get {
                return ResourceManager.GetString("BvgChangeStatus_Leave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgChangeStatus_None {
            get {
                return ResourceManager.GetString("BvgChangeStatus_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgDateEditDlg_ValidateUI_Datum_existiert_bereits {
            get {
                return ResourceManager.GetString("BvgDateEditDlg_ValidateUI_Datum_existiert_bereits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterjährige_Meldung_sich_handelt__sonst_sollte__0_dd_MM_yyyy__sein {
            get {
                return ResourceManager.GetString("BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterjährige_Meldung_sich" +
                        "_handelt__sonst_sollte__0_dd_MM_yyyy__sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden {
            get {
                return ResourceManager.GetString("BvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgFormBase_simpleButtonExecute_Click_BVG_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("BvgFormBase_simpleButtonExecute_Click_BVG_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen {
            get {
                return ResourceManager.GetString("BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen {
            get {
                return ResourceManager.GetString("BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgRechnerForm_comboBoxEditJahr_Validating_Bitte_ein_gültiges_Jahr__yyyy__eingeben {
            get {
                return ResourceManager.GetString("BvgRechnerForm_comboBoxEditJahr_Validating_Bitte_ein_gültiges_Jahr__yyyy__eingeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgSummaryGenerator_AnnualBase_Total_BVG_Basis {
            get {
                return ResourceManager.GetString("BvgSummaryGenerator_AnnualBase_Total_BVG_Basis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string BvgSummaryGenerator_DomainTitle_BVG {
            get {
                return ResourceManager.GetString("BvgSummaryGenerator_DomainTitle_BVG", resourceCulture);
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
        ///   Looks up a localized string.
        /// </summary>
        public static string CannotDeletePerson_Stellen {
            get {
                return ResourceManager.GetString("CannotDeletePerson_Stellen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenEIntrittAustrittSelection {
            get {
                return ResourceManager.GetString("CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenEIntrittAustrittSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection {
            get {
                return ResourceManager.GetString("CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection", resourceCulture);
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
        ///   Looks up a localized string.
        /// </summary>
        public static string CheckInteroperabilityErfolgreichDurchgeführt {
            get {
                return ResourceManager.GetString("CheckInteroperabilityErfolgreichDurchgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CheckInteroperabilityError {
            get {
                return ResourceManager.GetString("CheckInteroperabilityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__ {
            get {
                return ResourceManager.GetString("CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_ChildrenAllowanceLabel_Kinderzulage_bis {
            get {
                return ResourceManager.GetString("ChildView_ChildrenAllowanceLabel_Kinderzulage_bis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_ChildView_Erwerbsunfähig {
            get {
                return ResourceManager.GetString("ChildView_ChildView_Erwerbsunfähig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_ChildView_Nicht_Zulagenberechtigt {
            get {
                return ResourceManager.GetString("ChildView_ChildView_Nicht_Zulagenberechtigt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_DifferenzZulageAuZuLabel_Ausbildung_Differenz_Zulage {
            get {
                return ResourceManager.GetString("ChildView_DifferenzZulageAuZuLabel_Ausbildung_Differenz_Zulage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_DifferenzZulageKiZuLabel_Kinder_Differenz_Zulage {
            get {
                return ResourceManager.GetString("ChildView_DifferenzZulageKiZuLabel_Kinder_Differenz_Zulage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_EducationAllowanceLabel_Ausbildungszulagen {
            get {
                return ResourceManager.GetString("ChildView_EducationAllowanceLabel_Ausbildungszulagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ChildView_TasRelevantLabel_QST_Relevant {
            get {
                return ResourceManager.GetString("ChildView_TasRelevantLabel_QST_Relevant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] ChronosLogo {
            get {
                object obj = ResourceManager.GetObject("ChronosLogo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] CirclePause {
            get {
                object obj = ResourceManager.GetObject("CirclePause", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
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
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Ansatz {
            get {
                return ResourceManager.GetString("Common_Ansatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Einheit {
            get {
                return ResourceManager.GetString("Common_Einheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Ersatzmeldung {
            get {
                return ResourceManager.GetString("Common_Ersatzmeldung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Fehler {
            get {
                return ResourceManager.GetString("Common_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Lohnarten {
            get {
                return ResourceManager.GetString("Common_Lohnarten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Common_Lohnarteneinlesen {
            get {
                return ResourceManager.GetString("Common_Lohnarteneinlesen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CompanyAccountView_DeleteLabel_Löschen {
            get {
                return ResourceManager.GetString("CompanyAccountView_DeleteLabel_Löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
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
        ///   Looks up a localized string.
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
    }
}
