namespace SM2.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_comboBoxEditMutationsTyp_SelectedIndexChanged_Mutationsgrund {
            get {
                return ResourceManager.GetString("QstMutation_comboBoxEditMutationsTyp_SelectedIndexChanged_Mutationsgrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Bereits_übermittelte_Mutationen_können_nicht_gelöscht_werden {
            get {
                return ResourceManager.GetString("QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Bereits_übermittelte_Mutationen_können_nicht_gelöscht_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Bereits_übermittelte_Mutationen_können_nicht_verändert_werden {
            get {
                return ResourceManager.GetString("QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Bereits_übermittelte_Mutationen_können_nicht_verändert_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Soll_diese_Mutation_wirklich_gelöscht_werden_ {
            get {
                return ResourceManager.GetString("QstMutation_gridControlMaQST_EmbeddedNavigator_ButtonClick_Soll_diese_Mutation_wirklich_" +
                        "gelöscht_werden_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_simpleButtonJa_Click_Mutation_speichern {
            get {
                return ResourceManager.GetString("QstMutation_simpleButtonJa_Click_Mutation_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_Validate_Bitte_Datum_erfassen {
            get {
                return ResourceManager.GetString("QstMutation_Validate_Bitte_Datum_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_Validate_Bitte_Grund_erfassen {
            get {
                return ResourceManager.GetString("QstMutation_Validate_Bitte_Grund_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_Validate_Bitte_Kanton_wählen {
            get {
                return ResourceManager.GetString("QstMutation_Validate_Bitte_Kanton_wählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_Validate_Bitte_letzten_Tag_des_Austrittsmonats_wählen {
            get {
                return ResourceManager.GetString("QstMutation_Validate_Bitte_letzten_Tag_des_Austrittsmonats_wählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstMutation_Validate_Bitte_Typ_erfassen {
            get {
                return ResourceManager.GetString("QstMutation_Validate_Bitte_Typ_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_CalculateResultAndStore_Stelle_hat_kein_Pensum_definiert_ {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_CalculateResultAndStore_Stelle_hat_kein_Pensum_definiert_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Entwerder_Lohn_oder_Pensum_müssen_erfasst_werden {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Entwerder_Lohn_oder_Pensum_" +
                        "müssen_erfasst_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Nur_Pensum_oder_QstLohn_dürfen_erfasst_werden {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Nur_Pensum_oder_QstLohn_dürf" +
                        "en_erfasst_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Summe_der_Beschäftigungsgrades_ist_grösser_als_100____0__ {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Summe_der_Beschäftigungsgrad" +
                        "es_ist_grösser_als_100____0__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_ValidateItem_Bezeichnung_darf_nicht_leer_sein {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_ValidateItem_Bezeichnung_darf_nicht_leer_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_ist_grösser_al_100_ {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_ist_grösser_al_100_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_muss_grösser_0_sein {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_muss_grösser_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_ValidateUI_Bitte_Nebenerwerbdetails_erfassen {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_ValidateUI_Bitte_Nebenerwerbdetails_erfassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstNebenBeschäftigungenForm_ValidateUI_Gesamt_Bruttoeinkommen_muss_grösser_0_sein {
            get {
                return ResourceManager.GetString("QstNebenBeschäftigungenForm_ValidateUI_Gesamt_Bruttoeinkommen_muss_grösser_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstSummaryGenerator_DomainTitle_Quellensteuer {
            get {
                return ResourceManager.GetString("QstSummaryGenerator_DomainTitle_Quellensteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstSummaryGenerator_QSTBeträge_QST_Beträge {
            get {
                return ResourceManager.GetString("QstSummaryGenerator_QSTBeträge_QST_Beträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstSummaryGenerator_QSTLöhne_QST_Löhne {
            get {
                return ResourceManager.GetString("QstSummaryGenerator_QSTLöhne_QST_Löhne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstTarifenForm_ToUI_Kein_Kanton_erfasst_auf_Versicherung___0_ {
            get {
                return ResourceManager.GetString("QstTarifenForm_ToUI_Kein_Kanton_erfasst_auf_Versicherung___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QstTarifenForm_ToUI_Kein_Kanton_gefunden_mit_id__0__auf_Versicherung___1_ {
            get {
                return ResourceManager.GetString("QstTarifenForm_ToUI_Kein_Kanton_gefunden_mit_id__0__auf_Versicherung___1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QSTTyp_Aperiodisch {
            get {
                return ResourceManager.GetString("QSTTyp_Aperiodisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QSTTyp_None {
            get {
                return ResourceManager.GetString("QSTTyp_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string QSTTyp_Periodisch {
            get {
                return ResourceManager.GetString("QSTTyp_Periodisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap Question_16x16 {
            get {
                object obj = ResourceManager.GetObject("Question_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap questionmark_16x16 {
            get {
                object obj = ResourceManager.GetObject("questionmark_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReceivedUmlautStringIsNotCorrect {
            get {
                return ResourceManager.GetString("ReceivedUmlautStringIsNotCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap Recurrence_16x16 {
            get {
                object obj = ResourceManager.GetObject("Recurrence_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Icon RedWhiteColorScale {
            get {
                object obj = ResourceManager.GetObject("RedWhiteColorScale", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap refreshallpivottable_16x16 {
            get {
                object obj = ResourceManager.GetObject("refreshallpivottable_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap refreshallpivottable_32x32 {
            get {
                object obj = ResourceManager.GetObject("refreshallpivottable_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Icon Replace {
            get {
                object obj = ResourceManager.GetObject("Replace", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReplaceForm_btFindNext_Click_Not_found {
            get {
                return ResourceManager.GetString("ReplaceForm_btFindNext_Click_Not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReplaceForm_btReplaceAll_Click__occurrence_s__replaced {
            get {
                return ResourceManager.GetString("ReplaceForm_btReplaceAll_Click__occurrence_s__replaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap Report_LL {
            get {
                object obj = ResourceManager.GetObject("Report_LL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap Report_Brirelio {
            get {
                object obj = ResourceManager.GetObject("Report_Brirelio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportBase_Print_Keine_Daten_für_die_aktuelle_Selektion_gefunden_ {
            get {
                return ResourceManager.GetString("ReportBase_Print_Keine_Daten_für_die_aktuelle_Selektion_gefunden_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_DoEditReport_Auswertungseditor_wird_geöffnet {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_DoEditReport_Auswertungseditor_wird_geöffnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_DoViewReport_Auswertung_wird_generiert {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_DoViewReport_Auswertung_wird_generiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_DoViewReport_Datei_öffnen {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_DoViewReport_Datei_öffnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_DoViewReport_Möchten_Sie_die_Datei___0___öffnen_ {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_DoViewReport_Möchten_Sie_die_Datei___0___öffnen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Alle_Dateien__________ {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Alle_Dateien__________", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Bmp_Dateien____bmp____bmp {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Bmp_Dateien____bmp____bmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Docx_Dateien____docx____docx {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Docx_Dateien____docx____docx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Jpg_Dateien____jpg____jpg {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Jpg_Dateien____jpg____jpg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Json_Dateien____json____json {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Json_Dateien____json____json", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Pdf_Dateien____pdf____pdf {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Pdf_Dateien____pdf____pdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Png_Dateien____png____png {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Png_Dateien____png____png", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Preview_Dateien____ll____ll {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Preview_Dateien____ll____ll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Rtf_Dateien____rtf____rtf {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Rtf_Dateien____rtf____rtf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Svg_Dateien____svg____svg {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Svg_Dateien____svg____svg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Txt_Dateien____txt____txt {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Txt_Dateien____txt____txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Xls_Dateien____xls____xls {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Xls_Dateien____xls____xls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportDialogDelegateListAndLabels_GetExtension_Xlsx_Dateien____xlsx____xlsx {
            get {
                return ResourceManager.GetString("ReportDialogDelegateListAndLabels_GetExtension_Xlsx_Dateien____xlsx____xlsx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static byte[] ReportDocument {
            get {
                object obj = ResourceManager.GetObject("ReportDocument", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportLabelEditForm_simpleButtonOk_Click_Bezeichnung_wird_gespeichert {
            get {
                return ResourceManager.GetString("ReportLabelEditForm_simpleButtonOk_Click_Bezeichnung_wird_gespeichert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportLabelEditForm_ValidateUI_Mindestens_eine_Sprache_muss_gefüllt_werden {
            get {
                return ResourceManager.GetString("ReportLabelEditForm_ValidateUI_Mindestens_eine_Sprache_muss_gefüllt_werden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportLabelNewForm_ReportLabelNewForm_Aus___0__ {
            get {
                return ResourceManager.GetString("ReportLabelNewForm_ReportLabelNewForm_Aus___0__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportLabelNewForm_ValidateUI_Schlüssel_existiert_bereits_ {
            get {
                return ResourceManager.GetString("ReportLabelNewForm_ValidateUI_Schlüssel_existiert_bereits_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_NeueGruppe {
            get {
                return ResourceManager.GetString("ReportTreeModel_NeueGruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnGruppeLoeschenMenuItemClick_Es_werden_auch_alle_unterliegenden_Report_mitgelöscht__Sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnGruppeLoeschenMenuItemClick_Es_werden_auch_alle_unterliegenden_Report" +
                        "_mitgelöscht__Sind_Sie_sicher_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportDeleteClick_Fehler_beim_Löschen___0_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportDeleteClick_Fehler_beim_Löschen___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportExportClick_Datei_wurde_erfolgreich_exportiert_in__0__ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportExportClick_Datei_wurde_erfolgreich_exportiert_in__0__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportExportClick_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportExportClick_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportImportClick_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportImportClick_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportImportClick_Fehler_beim_Import___0_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportImportClick_Fehler_beim_Import___0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportImportClick_Report_Art___0__ist_unterschiedlich_zum_original_Report____1_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportImportClick_Report_Art___0__ist_unterschiedlich_zum_original_Re" +
                        "port____1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportImportClick_Report_Datenbank_Version___0__ist_kleiner_zum_original_Report____1_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportImportClick_Report_Datenbank_Version___0__ist_kleiner_zum_origin" +
                        "al_Report____1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OnReportImportClick_Report_Sprache___0__ist_unterschiedlich_zum_original_Report____1_ {
            get {
                return ResourceManager.GetString("ReportTreeModel_OnReportImportClick_Report_Sprache___0__ist_unterschiedlich_zum_origina" +
                        "l_Report____1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OpenDruckDialog_Report_öffnen {
            get {
                return ResourceManager.GetString("ReportTreeModel_OpenDruckDialog_Report_öffnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_OpenReportDruckenDialog_Report_öffnen {
            get {
                return ResourceManager.GetString("ReportTreeModel_OpenReportDruckenDialog_Report_öffnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Eigenschaften {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Eigenschaften", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Es_wurde_keine_Information_über_die_Datenquelle_gefunden {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Es_wurde_keine_Information_über_die_Datenquelle_gefunden" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Exportieren {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Exportieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Favorit {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Favorit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Gruppe_löschen {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Gruppe_löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Gruppe_unbenennen {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Gruppe_unbenennen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Importieren {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Importieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Kopieren {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Kopieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTreeModel_ReportTreeModel_Neuer_Report {
            get {
                return ResourceManager.GetString("ReportTreeModel_ReportTreeModel_Neuer_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportTypeActionHandler_Handle_Fehler_beim_Report_öffnen__0_ {
            get {
                return ResourceManager.GetString("ReportTypeActionHandler_Handle_Fehler_beim_Report_öffnen__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_CopyLabel_Kopieren {
            get {
                return ResourceManager.GetString("ReportView_CopyLabel_Kopieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_DeleteLabel_Löschen {
            get {
                return ResourceManager.GetString("ReportView_DeleteLabel_Löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_EditLabel_Bearbeiten {
            get {
                return ResourceManager.GetString("ReportView_EditLabel_Bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_OpenLabel_Öffnen {
            get {
                return ResourceManager.GetString("ReportView_OpenLabel_Öffnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_RenameLabel_Umbenennen {
            get {
                return ResourceManager.GetString("ReportView_RenameLabel_Umbenennen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_SubtitleRenderer_Alte_Auswertung {
            get {
                return ResourceManager.GetString("ReportView_SubtitleRenderer_Alte_Auswertung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_SubtitleRenderer_Standard {
            get {
                return ResourceManager.GetString("ReportView_SubtitleRenderer_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReportView_SubtitleRenderer_Brirelio {
            get {
                return ResourceManager.GetString("ReportView_SubtitleRenderer_Brirelio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap Reset_16x16 {
            get {
                object obj = ResourceManager.GetObject("Reset_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap reset_32x32 {
            get {
                object obj = ResourceManager.GetObject("reset_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_ {
            get {
                return ResourceManager.GetString("ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResponseHandlerBase_ProcessReplyResponse_Success {
            get {
                return ResourceManager.GetString("ResponseHandlerBase_ProcessReplyResponse_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_ {
            get {
                return ResourceManager.GetString("ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt {
            get {
                return ResourceManager.GetString("ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt {
            get {
                return ResourceManager.GetString("ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ResponseHandlerBase_StartDialogMessagesProcess_Abgeschlossen {
            get {
                return ResourceManager.GetString("ResponseHandlerBase_StartDialogMessagesProcess_Abgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Icon rewe_report {
            get {
                object obj = ResourceManager.GetObject("rewe_report", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string ReWeAccordioBuilder_RenderItemCaption__Kein_Kontoplan_ {
            get {
                return ResourceManager.GetString("ReWeAccordioBuilder_RenderItemCaption__Kein_Kontoplan_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap role_16x16 {
            get {
                object obj = ResourceManager.GetObject("role_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap role_32x32 {
            get {
                object obj = ResourceManager.GetObject("role_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Icon RowTotalsPosition {
            get {
                object obj = ResourceManager.GetObject("RowTotalsPosition", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string RückmeldungenAbholenForm_barButtonItemConfirm_ItemClick_URL_ist_leer {
            get {
                return ResourceManager.GetString("RückmeldungenAbholenForm_barButtonItemConfirm_ItemClick_URL_ist_leer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalaryCertificatePublishForm_barButtonItemGenerateReports_ItemClick_Lohnausweise_werden_generiert {
            get {
                return ResourceManager.GetString("SalaryCertificatePublishForm_barButtonItemGenerateReports_ItemClick_Lohnausweise_werden" +
                        "_generiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalaryCertificateSummaryGenerator_BruttoLohn_Total_Bruttolohn {
            get {
                return ResourceManager.GetString("SalaryCertificateSummaryGenerator_BruttoLohn_Total_Bruttolohn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalaryCertificateSummaryGenerator_DomainTitle_Lohnausweise {
            get {
                return ResourceManager.GetString("SalaryCertificateSummaryGenerator_DomainTitle_Lohnausweise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalaryCertificateSummaryGenerator_Lohn_Total_Lohn {
            get {
                return ResourceManager.GetString("SalaryCertificateSummaryGenerator_Lohn_Total_Lohn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalaryCertificateSummaryGenerator_NettoLohn_Total_Nettolohn {
            get {
                return ResourceManager.GetString("SalaryCertificateSummaryGenerator_NettoLohn_Total_Nettolohn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SalarySheetPublishForm_barButtonItemGenerateReports_ItemClick_Lohnblätter_werden_generiert {
            get {
                return ResourceManager.GetString("SalarySheetPublishForm_barButtonItemGenerateReports_ItemClick_Lohnblätter_werden_gener" +
                        "iert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static DevExpress.Utils.Svg.SvgImage save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap save_16x16 {
            get {
                object obj = ResourceManager.GetObject("save_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap save_32x32 {
            get {
                object obj = ResourceManager.GetObject("save_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap saveall_16x16 {
            get {
                object obj = ResourceManager.GetObject("saveall_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap saveall_32x32 {
            get {
                object obj = ResourceManager.GetObject("saveall_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SaveCommandHandler_Save_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("SaveCommandHandler_Save_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SaveCommandHandlerWithDatasource_Save_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("SaveCommandHandlerWithDatasource_Save_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SaveSalaryDeclaration {
            get {
                return ResourceManager.GetString("SaveSalaryDeclaration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap SaveTo_16x16 {
            get {
                object obj = ResourceManager.GetObject("SaveTo_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap scripts_16x16 {
            get {
                object obj = ResourceManager.GetObject("scripts_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap scripts_32x32 {
            get {
                object obj = ResourceManager.GetObject("scripts_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static DevExpress.Utils.Svg.SvgImage security_unlock {
            get {
                object obj = ResourceManager.GetObject("security_unlock", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static DevExpress.Utils.Svg.SvgImage security_warningcircled2 {
            get {
                object obj = ResourceManager.GetObject("security_warningcircled2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string Seitenvorschub {
            get {
                return ResourceManager.GetString("Seitenvorschub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap SemaphoreGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("SemaphoreGreen_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Drawing.Bitmap SemaphoreRed_16x16 {
            get {
                object obj = ResourceManager.GetObject("SemaphoreRed_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static byte[] Send {
            get {
                object obj = ResourceManager.GetObject("Send", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SendDataPage_htmlContentControl1_ElementMouseClick_ELM_Daten_anzeigen {
            get {
                return ResourceManager.GetString("SendDataPage_htmlContentControl1_ElementMouseClick_ELM_Daten_anzeigen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static string SendDataPage_OnActivated_Es_sind_AHV_negative_Löhne_ohne_Splitting_vorhanden_ {
            get {
                return ResourceManager.GetString("SendDataPage_OnActivated_Es_sind_AHV_negative_Löhne_ohne_Splitting_vorhanden_", resourceCulture);
            }
        }
    }
}
