namespace SM2.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage copy4 {
            get {
                object obj = ResourceManager.GetObject("copy4", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap createmodeldifferences_16x16 {
            get {
                object obj = ResourceManager.GetObject("createmodeldifferences_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap createmodeldifferences_32x32 {
            get {
                object obj = ResourceManager.GetObject("createmodeldifferences_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon Currency {
            get {
                object obj = ResourceManager.GetObject("Currency", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap currency_16x16 {
            get {
                object obj = ResourceManager.GetObject("currency_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap currency_32x32 {
            get {
                object obj = ResourceManager.GetObject("currency_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;UTF-8&quot;?&gt;
        ///&lt;sr:CurrencyConversion envelope=&quot;no&quot; xmlns=&quot;http://www.ecb.int/vocabulary/2002-08-01/eurofxref&quot; xmlns:sr=&quot;http://www.ecb.int/vocabulary/stats/exr/eurofxref/2005-12-02&quot;&gt;
        ///	&lt;CurrencyRate&gt;
        ///		&lt;CurrencyRateFrom value=&quot;USD&quot; description=&quot;United States dollar&quot;/&gt;
        ///		&lt;CurrencyRateTo value=&quot;EUR&quot; description=&quot;Euro&quot;/&gt;
        ///		&lt;CurrencyRateDate value=&quot;2017-02-28T00:00:00+01:00&quot;/&gt;
        ///		&lt;Rate value=&quot;1.0617&quot;/&gt;
        ///	&lt;/CurrencyRate&gt;
        ///	&lt;CurrencyRate&gt;
        ///		&lt;Cur [rest of string was truncated]&quot;;.
        /// </summary>
        public static string CurrencyRatesDownloadLink {
            get {
                return ResourceManager.GetString("CurrencyRatesDownloadLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Customer_16x16 {
            get {
                object obj = ResourceManager.GetObject("Customer_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static global::System.Drawing.Icon customer_16x161 {
            get {
                object obj = ResourceManager.GetObject("customer_16x161", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap customeremployees_16x16 {
            get {
                object obj = ResourceManager.GetObject("customeremployees_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap database_16x16 {
            get {
                object obj = ResourceManager.GetObject("database_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap database_32x32 {
            get {
                object obj = ResourceManager.GetObject("database_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap database_export_16x16 {
            get {
                object obj = ResourceManager.GetObject("database_export_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap database_export_32x32 {
            get {
                object obj = ResourceManager.GetObject("database_export_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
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
        ///   Looks up a localized string similar to Die Datei hat ein falsches Format (Bitte wählen Sie eine Datei des Typs .gde).
        /// </summary>
        public static string DateiHatFalschesFormatGDE {
            get {
                return ResourceManager.GetString("DateiHatFalschesFormatGDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Datei hat ein falsches Format.
        ///Bitte wählen Sie eine Datei des Typs .txt oder .csv.
        ///In der ersten Spalte der Datei muss die PLZ sein,
        ///in der zweiten Spalte der 2-stellige Ortsarten-Schlüssel..
        /// </summary>
        public static string DateiHatFalschesFormatPLZArt {
            get {
                return ResourceManager.GetString("DateiHatFalschesFormatPLZArt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontenplan für Dezember {0} nicht gefunden
        ///.
        /// </summary>
        public static string DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden {
            get {
                return ResourceManager.GetString("DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuta Datum muss im Zukunft sein
        ///.
        /// </summary>
        public static string DatumControls_ValidateUI_Valuta_Datum_muss_im_Zukunft_sein {
            get {
                return ResourceManager.GetString("DatumControls_ValidateUI_Valuta_Datum_muss_im_Zukunft_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das &apos;Abrechnungsdatum&apos; darf nicht größer als der Meldemonat sein!.
        /// </summary>
        public static string DatumDarfNichtGrösserAlsDerMeldemonatSein {
            get {
                return ResourceManager.GetString("DatumDarfNichtGrösserAlsDerMeldemonatSein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage Deferred {
            get {
                object obj = ResourceManager.GetObject("Deferred", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del {
            get {
                object obj = ResourceManager.GetObject("del", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del1 {
            get {
                object obj = ResourceManager.GetObject("del1", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del2 {
            get {
                object obj = ResourceManager.GetObject("del2", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del3 {
            get {
                object obj = ResourceManager.GetObject("del3", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del4 {
            get {
                object obj = ResourceManager.GetObject("del4", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage del5 {
            get {
                object obj = ResourceManager.GetObject("del5", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Delete_16x16 {
            get {
                object obj = ResourceManager.GetObject("Delete_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap delete_32x32 {
            get {
                object obj = ResourceManager.GetObject("delete_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap deletelist_16x16 {
            get {
                object obj = ResourceManager.GetObject("deletelist_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap deletelist_32x32 {
            get {
                object obj = ResourceManager.GetObject("deletelist_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der ausgwählte Lohnlauf darf nicht grösser als das aktuelle Abrechnungsdatum sein.
        /// </summary>
        public static string DerAusgwählteLohnlaufDarfNichtGrösserAlsDasAktuelleAbrechnungsdatumSein {
            get {
                return ResourceManager.GetString("DerAusgwählteLohnlaufDarfNichtGrösserAlsDasAktuelleAbrechnungsdatumSein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Design_16x16 {
            get {
                object obj = ResourceManager.GetObject("Design_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap directories_16x16 {
            get {
                object obj = ResourceManager.GetObject("directories_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler.
        /// </summary>
        public static string DlgMessageHandler_Fehler {
            get {
                return ResourceManager.GetString("DlgMessageHandler_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoriert.
        /// </summary>
        public static string DlgMessageHandler_Ignoriert {
            get {
                return ResourceManager.GetString("DlgMessageHandler_Ignoriert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verarbeitung.
        /// </summary>
        public static string DlgMessageHandler_Verarbeitung {
            get {
                return ResourceManager.GetString("DlgMessageHandler_Verarbeitung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap doc_error_16x16 {
            get {
                object obj = ResourceManager.GetObject("doc_error_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap doc_error_32x32 {
            get {
                object obj = ResourceManager.GetObject("doc_error_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap doc_ok_16x16 {
            get {
                object obj = ResourceManager.GetObject("doc_ok_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap doc_ok_32x32 {
            get {
                object obj = ResourceManager.GetObject("doc_ok_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beschreibung bearbeiten.
        /// </summary>
        public static string DocumentEditDlg_FileReadOnly_Beschreibung_bearbeiten {
            get {
                return ResourceManager.GetString("DocumentEditDlg_FileReadOnly_Beschreibung_bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage documentproperties {
            get {
                object obj = ResourceManager.GetObject("documentproperties", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap documentproperties_32x32 {
            get {
                object obj = ResourceManager.GetObject("documentproperties_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap documents_16x16 {
            get {
                object obj = ResourceManager.GetObject("documents_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap documentsDirty_16x16 {
            get {
                object obj = ResourceManager.GetObject("documentsDirty_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dieser Eintrag kann nicht gelöscht werden, da er noch ({0}) aktiv verwendet wird: {1}.
        /// </summary>
        public static string DoDelete_Dieser_Eintrag_kann_nicht_gelöscht_werden__da_er_noch_aktiv_verwendet_wird__0__1_ {
            get {
                return ResourceManager.GetString("DoDelete_Dieser_Eintrag_kann_nicht_gelöscht_werden__da_er_noch_aktiv_verwendet_wird__0__1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap download_16x16 {
            get {
                object obj = ResourceManager.GetObject("download_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap download_32x32 {
            get {
                object obj = ResourceManager.GetObject("download_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code &quot;{0}&quot; ist schon verwendet.
        /// </summary>
        public static string DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet {
            get {
                return ResourceManager.GetString("DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Wert&apos; muss grösser gleich als &apos;0&apos; sein
        ///.
        /// </summary>
        public static string DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Von&apos; Wert muss kleiner als &apos;Bis&apos; Wert sein
        ///.
        /// </summary>
        public static string DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein {
            get {
                return ResourceManager.GetString("DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Wert&apos; muss grösser gleich als &apos;0&apos; sein
        ///.
        /// </summary>
        public static string DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code &quot;{0}&quot; ist schon verwendet.
        /// </summary>
        public static string DynUvgEditDialog_ValidateUI_Code___0__ist_schon_verwendet {
            get {
                return ResourceManager.GetString("DynUvgEditDialog_ValidateUI_Code___0__ist_schon_verwendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muss aus einem einzigen Buchstaben bestehen.
        ///.
        /// </summary>
        public static string DynUvgEditDialog_ValidateUI_Muss_aus_einem_einzigen_Buchstaben_bestehen {
            get {
                return ResourceManager.GetString("DynUvgEditDialog_ValidateUI_Muss_aus_einem_einzigen_Buchstaben_bestehen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Wert&apos; muss grösser gleich als &apos;0&apos; sein
        ///.
        /// </summary>
        public static string DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Edit_16x16 {
            get {
                object obj = ResourceManager.GetObject("Edit_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap edit1_16x16 {
            get {
                object obj = ResourceManager.GetObject("edit1_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap editcontact_16x16 {
            get {
                object obj = ResourceManager.GetObject("editcontact_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap editcontact_32x32 {
            get {
                object obj = ResourceManager.GetObject("editcontact_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap EditDataSource_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditDataSource_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alle bestehende Meldungen werden gelöscht und neu aufbereitet.
        /// </summary>
        public static string EinAustrittForm_barButtonItemCreateEmas_ItemClick_Alle_bestehende_Meldungen_werden_gelöscht_und_neu_aufbereitet {
            get {
                return ResourceManager.GetString("EinAustrittForm_barButtonItemCreateEmas_ItemClick_Alle_bestehende_Meldungen_werden_gelöscht_und_neu_aufbereitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meldungen neu aufbereiten.
        /// </summary>
        public static string EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_neu_aufbereiten {
            get {
                return ResourceManager.GetString("EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_neu_aufbereiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meldungen werden neu aufbereitet.
        /// </summary>
        public static string EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_werden_neu_aufbereitet {
            get {
                return ResourceManager.GetString("EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_werden_neu_aufbereitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausgewählte Meldungen löschen.
        /// </summary>
        public static string EinAustrittForm_barButtonItemEmaDelete_ItemClick_Ausgewählte_Meldungen_löschen {
            get {
                return ResourceManager.GetString("EinAustrittForm_barButtonItemEmaDelete_ItemClick_Ausgewählte_Meldungen_löschen", resourceCulture);
            }
        }

        public static string EinAustrittForm_barButtonItemMergeEmas_ItemClick_Meldungen_werden_ergänzt {
            get {
                return ResourceManager.GetString("EinAustrittForm_barButtonItemMergeEmas_ItemClick_Meldungen_werden_ergänzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eingabe erforderlich.
        /// </summary>
        public static string Eingabe_Erforderlich {
            get {
                return ResourceManager.GetString("Eingabe_Erforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Einloggen...
        /// </summary>
        public static string Einloggen__ {
            get {
                return ResourceManager.GetString("Einloggen__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein unerwartetes Problem betreffend Reportdaten ist aufgetreten.
        /// </summary>
        public static string EinUnerwartetesProblemBetreffendReportdatenIstAufgetreten {
            get {
                return ResourceManager.GetString("EinUnerwartetesProblemBetreffendReportdatenIstAufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EIV-Dokumente (*.xml)|*.xml|Alle Dateien (*.*)|*.*.
        /// </summary>
        public static string EIVInstanzDokumentXmlXmlAllFiles {
            get {
                return ResourceManager.GetString("EIVInstanzDokumentXmlXmlAllFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ELM-Daten werden vorbereitet..
        /// </summary>
        public static string ElmActionProvider_CreateSalaryDeclarationAction_ELM_Daten_werden_vorbereitet {
            get {
                return ResourceManager.GetString("ElmActionProvider_CreateSalaryDeclarationAction_ELM_Daten_werden_vorbereitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Wert&apos; muss grösser als &apos;0&apos; sein
        ///.
        /// </summary>
        public static string ElmBvgMeldungEditDialog_ValidateUI_Wert_muss_grösser_0_sein {
            get {
                return ResourceManager.GetString("ElmBvgMeldungEditDialog_ValidateUI_Wert_muss_grösser_0_sein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:  abgeschlossen.
        /// </summary>
        public static string ElmConfirmDlg_Status_Status__abgeschlossen {
            get {
                return ResourceManager.GetString("ElmConfirmDlg_Status_Status__abgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:  nicht abgeschlossen.
        /// </summary>
        public static string ElmConfirmDlg_Status_Status__nicht_abgeschlossen {
            get {
                return ResourceManager.GetString("ElmConfirmDlg_Status_Status__nicht_abgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kein Büro zugewisen an der aktuelle Stelle mit Kanton {0}.
        /// </summary>
        public static string ElmMeldungAddDialog_ValidateUI_Kein_Bur__zugewisen_an_der_aktuelle_Stelle_mit_Kanton___0__ {
            get {
                return ResourceManager.GetString("ElmMeldungAddDialog_ValidateUI_Kein_Bur__zugewisen_an_der_aktuelle_Stelle_mit_Kanton___0__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMA-Meldung existiert bereits (Mitarbeiter, Meldungsart, Meldemonat, Meldejahr und Datum müssen unterschiedlich sein).
        /// </summary>
        public static string ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits {
            get {
                return ResourceManager.GetString("ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auswertungen für Typ &quot;{0}&quot; werden generiert..
        /// </summary>
        public static string ElmReportGenerator_Generate_Auswertungen_für_Typ__0__werden_generiert {
            get {
                return ResourceManager.GetString("ElmReportGenerator_Generate_Auswertungen_für_Typ__0__werden_generiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daten werden vorbereitet....
        /// </summary>
        public static string ElmReportGenerator_GenerateReports_Daten_werden_vorbereitet {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GenerateReports_Daten_werden_vorbereitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AHV Lohnbescheinigung.
        /// </summary>
        public static string ElmReportGenerator_GetName_AHV_Lohnbescheinigung {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_AHV_Lohnbescheinigung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AHV Lohnbescheinigung (Freie Eingabe).
        /// </summary>
        public static string ElmReportGenerator_GetName_AHV_Lohnbescheinigung__Freie_ {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_AHV_Lohnbescheinigung__Freie_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AHV-Versicherungsnachweis;.
        /// </summary>
        public static string ElmReportGenerator_GetName_AHV_Versicherungsnachweis {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_AHV_Versicherungsnachweis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausgleichskassen Ergebnisse.
        /// </summary>
        public static string ElmReportGenerator_GetName_Ausgleichskassen_Abrechnung_Details {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_Ausgleichskassen_Abrechnung_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FAK Abrechnung.
        /// </summary>
        public static string ElmReportGenerator_GetName_FAK_Abrechnung {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_FAK_Abrechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grenzgänger.
        /// </summary>
        public static string ElmReportGenerator_GetName_Grenzgänger {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_Grenzgänger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KTG Abrechnung;.
        /// </summary>
        public static string ElmReportGenerator_GetName_KTG_Abrechnung {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_KTG_Abrechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lohnausweise.
        /// </summary>
        public static string ElmReportGenerator_GetName_Lohnausweise {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_Lohnausweise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QST Ergebnisse.
        /// </summary>
        public static string ElmReportGenerator_GetName_QST_Ergebnisse {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_QST_Ergebnisse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QST Übersicht.
        /// </summary>
        public static string ElmReportGenerator_GetName_QST_Uebersicht {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_QST_Uebersicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistik.
        /// </summary>
        public static string ElmReportGenerator_GetName_Statistik {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_Statistik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UVG Abrechnung;.
        /// </summary>
        public static string ElmReportGenerator_GetName_UVG_Abrechnung {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_UVG_Abrechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UVGZ Abrechnung;.
        /// </summary>
        public static string ElmReportGenerator_GetName_UVGZ_Abrechnung {
            get {
                return ResourceManager.GetString("ElmReportGenerator_GetName_UVGZ_Abrechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein unbekannte Fehler ist aufgetreten.
        /// </summary>
        public static string ElmSendSummaryGenerator_Generate_Ein_Unbekannte_Fehler_ist_aufgetreten {
            get {
                return ResourceManager.GetString("ElmSendSummaryGenerator_Generate_Ein_Unbekannte_Fehler_ist_aufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - Testmeldung..
        /// </summary>
        public static string ElmSendSummaryGenerator_RenderTitle___Testmeldung_ {
            get {
                return ResourceManager.GetString("ElmSendSummaryGenerator_RenderTitle___Testmeldung_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ELM Übermittlung.
        /// </summary>
        public static string ElmSendSummaryGenerator_Title_ELM_Übermittlung {
            get {
                return ResourceManager.GetString("ElmSendSummaryGenerator_Title_ELM_Übermittlung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML anschauen.
        /// </summary>
        public static string ElmSendSummaryGenerator_ViewXML_XML_anschauen {
            get {
                return ResourceManager.GetString("ElmSendSummaryGenerator_ViewXML_XML_anschauen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:  .
        /// </summary>
        public static string ELMStatusDialog_FillDetails_Status_ {
            get {
                return ResourceManager.GetString("ELMStatusDialog_FillDetails_Status_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnungen:  .
        /// </summary>
        public static string ELMStatusDialog_FillDetails_Warnungen_ {
            get {
                return ResourceManager.GetString("ELMStatusDialog_FillDetails_Warnungen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL kann nicht geöffnet werden: {0}.
        /// </summary>
        public static string ELMStatusDialog_simpleButtonBestaetigung_Click_URL_kann_nicht_geöffnet_werden__0_ {
            get {
                return ResourceManager.GetString("ELMStatusDialog_simpleButtonBestaetigung_Click_URL_kann_nicht_geöffnet_werden__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warte auf Antwort(en)....
        /// </summary>
        public static string ElmTransmissionForm_Update_Warte_auf_Antwort_en_ {
            get {
                return ResourceManager.GetString("ElmTransmissionForm_Update_Warte_auf_Antwort_en_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der aktuelle Monat enthält mehrere Lohnläufe, die das gleiche Abrechnungsdatum haben - {0}.
        ///
        ///Bitte ändern Sie das Abrechnungsdatum der Lohnläufe für den Monat {1} ({MM/yyyy}).
        /// </summary>
        public static string ElmTransmitter_CreateSalaryDeclaration_Der_aktuelle_Monat_enthält_mehrere_Lohnläufe_die_das_gleiche_Abrechnungsdatum_haben___0_Bitte_ändern_Sie_das_Abrechnungsdatum_der_Lohnläufe_für_den_Monat__1_MM_yyyy_ {
            get {
                return ResourceManager.GetString("ElmTransmitter_CreateSalaryDeclaration_Der_aktuelle_Monat_enthält_mehrere_Lohnläufe_die_das_gleiche_Abrechnungsdatum_haben___0_Bitte_ändern_Sie_das_Abrechnungsdatum_der_Lohnläufe_für_den_Monat__1_MM_yyyy_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anmeldung EA - {0}___.
        /// </summary>
        public static string ElmTransmitter_SaveSalaryDeclaration__EA_ {
            get {
                return ResourceManager.GetString("ElmTransmitter_SaveSalaryDeclaration__EA_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anmeldung QST - {0}___.
        /// </summary>
        public static string ElmTransmitter_SaveSalaryDeclaration__QST_ {
            get {
                return ResourceManager.GetString("ElmTransmitter_SaveSalaryDeclaration__QST_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Antwort vom Server  oder kein Inhalt vorhanden.
        /// </summary>
        public static string ElmTransmitterAction_SendSalaryDeclaration_Keine_Antwort_vom_Server_oder_kein_Inhalt_vorhanden {
            get {
                return ResourceManager.GetString("ElmTransmitterAction_SendSalaryDeclaration_Keine_Antwort_vom_Server_oder_kein_Inhalt_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validierung erfolgreich!.
        /// </summary>
        public static string ElmTransmitterAction_ValidateSalaryDeclaration_Validierung_erfolgreich {
            get {
                return ResourceManager.GetString("ElmTransmitterAction_ValidateSalaryDeclaration_Validierung_erfolgreich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage employeesummary {
            get {
                object obj = ResourceManager.GetObject("employeesummary", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der gespeicherte Wert ist nicht mehr unterstützt: &apos;{0}&apos;. Bitte auswählen und speichern!.
        /// </summary>
        public static string EnumListControlBase_Value_Der_gespeicherte_Wert_ist_nicht_mehr_unterstützt__0___Bitte_auswählen_und_speichern {
            get {
                return ResourceManager.GetString("EnumListControlBase_Value_Der_gespeicherte_Wert_ist_nicht_mehr_unterstützt__0___Bitte_auswählen_und_speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap error_16x16 {
            get {
                object obj = ResourceManager.GetObject("error_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] ErrorBadge {
            get {
                object obj = ResourceManager.GetObject("ErrorBadge", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erstellt einen neuen Datensatz.
        /// </summary>
        public static string ErstelltEinenNeuenDatensatz {
            get {
                return ResourceManager.GetString("ErstelltEinenNeuenDatensatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es existiert für die gewünschten Datumsangabe noch keine aktive FiBu-Kontierung.
        /// </summary>
        public static string ExistiertEineAktiveFiBuKontierung {
            get {
                return ResourceManager.GetString("ExistiertEineAktiveFiBuKontierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage export {
            get {
                object obj = ResourceManager.GetObject("export", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Export_16x16 {
            get {
                object obj = ResourceManager.GetObject("Export_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Export_32x32 {
            get {
                object obj = ResourceManager.GetObject("Export_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage export1 {
            get {
                object obj = ResourceManager.GetObject("export1", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Export: {0}.
        /// </summary>
        public static string ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_ {
            get {
                return ResourceManager.GetString("ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daten werden exportiert....
        /// </summary>
        public static string ExportPersonForm_barButtonItemExport_ItemClick_Daten_werden_exportiert {
            get {
                return ResourceManager.GetString("ExportPersonForm_barButtonItemExport_ItemClick_Daten_werden_exportiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unterstützt mehrere Adressen, Auszahlungen, Kinder und Salärdaten.
        /// </summary>
        public static string ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten {
            get {
                return ResourceManager.GetString("ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unterstützt nur eine Adresse (Lohnblattadresse), eine Auszahlung, keine Kinder und keine Salärdaten.
        /// </summary>
        public static string ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_nur_eine_Adresse__Lohnblattadresse___eine_Auszahlung___keine_Kinder_und_keine_Salärdaten {
            get {
                return ResourceManager.GetString("ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_nur_eine_Adresse__Lohnblattadresse___eine_Auszahlung___keine_Kinder_und_keine_Salärdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap exporttocsv_16x16 {
            get {
                object obj = ResourceManager.GetObject("exporttocsv_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap exporttocsv_32x32 {
            get {
                object obj = ResourceManager.GetObject("exporttocsv_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ExportToExcel_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExportToExcel_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ExportToExcelX_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExportToExcelX_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ExportToHTML_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExportToHTML_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ExportToPDF_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExportToPDF_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ExportToRTF_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExportToRTF_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap exporttoxls_16x16 {
            get {
                object obj = ResourceManager.GetObject("exporttoxls_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap exporttoxls_32x32 {
            get {
                object obj = ResourceManager.GetObject("exporttoxls_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verband-Daten anzeigen.
        /// </summary>
        public static string FAK_Verband_Disable {
            get {
                return ResourceManager.GetString("FAK_Verband_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verband-Daten ausblenden.
        /// </summary>
        public static string FAK_Verband_Enable {
            get {
                return ResourceManager.GetString("FAK_Verband_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mutation wird ausgeführt....
        /// </summary>
        public static string FakForm_simpleButtonExecute_Click_FAK_Mutation_wird_ausgeführt {
            get {
                return ResourceManager.GetString("FakForm_simpleButtonExecute_Click_FAK_Mutation_wird_ausgeführt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FAK.
        /// </summary>
        public static string FakSummaryGenerator_DomainTitle_FAK {
            get {
                return ResourceManager.GetString("FakSummaryGenerator_DomainTitle_FAK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FAK-Beiträge;.
        /// </summary>
        public static string FakSummaryGenerator_FAKBeiträge_FAK_Beiträge {
            get {
                return ResourceManager.GetString("FakSummaryGenerator_FAKBeiträge_FAK_Beiträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim speichern: {0}.
        /// </summary>
        public static string FakVerbandForm_DoEditVersData_Fehler_beim_speichern__0_ {
            get {
                return ResourceManager.GetString("FakVerbandForm_DoEditVersData_Fehler_beim_speichern__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speichern.
        /// </summary>
        public static string FakVerbandForm_DoEditVersData_Speichern {
            get {
                return ResourceManager.GetString("FakVerbandForm_DoEditVersData_Speichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim löschen: {0}.
        /// </summary>
        public static string FakVerbandForm_simpleButtonVersDataDel_Click_Fehler_beim_löschen__0_ {
            get {
                return ResourceManager.GetString("FakVerbandForm_simpleButtonVersDataDel_Click_Fehler_beim_löschen__0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falsches Zahlenformat.
        /// </summary>
        public static string FalschesZahlenformat {
            get {
                return ResourceManager.GetString("FalschesZahlenformat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Von Favoriten entfernen.
        /// </summary>
        public static string FavoritesGridModel_FavoritesGridModel_Remove {
            get {
                return ResourceManager.GetString("FavoritesGridModel_FavoritesGridModel_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] FavoriteStar {
            get {
                object obj = ResourceManager.GetObject("FavoriteStar", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
