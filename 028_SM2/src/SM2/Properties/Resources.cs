/*
 * Read-only accessors for localized strings: each property looks up the resource whose key is
 * identical to its own name, using the resourceCulture culture setting, so the result follows
 * whatever culture that field holds when the getter runs.
 */
namespace SM2.Properties
{
    public partial class Resources
    {
        /// <summary>
        /// The key passed to GetString must match this property name character for character;
        /// renaming one without the other makes the lookup miss the entry.
        /// </summary>
        public static string XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen
        {
            get
            {
                // Nothing is cached here, so every read performs a fresh lookup and picks up a
                // changed resourceCulture.
                return ResourceManager.GetString("XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Bitteerfassen
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Bitteerfassen", resourceCulture);
            }
        }

        /// <summary>
        /// The name suggests two format placeholders, so callers presumably pass it through
        /// string.Format with two arguments.
        /// </summary>
        public static string XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_", resourceCulture);
            }
        }

        public static string XtraUserControlPLZOrt2_Neu
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_Neu", resourceCulture);
            }
        }

        /// <summary>
        /// Like the properties above, this only returns the text, and any placeholders in it are
        /// filled by the caller.
        /// </summary>
        public static string XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist_nicht_mehr_vorhanden__bitte_eine_neue_auswählen
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlPLZOrt2_SetValue_Die_ausgewählte_Ortschaft__0___1__ist_nicht_mehr_vorhanden__bitte_eine_neue_auswählen", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern as the others: the key and the property name are the same string.
        /// </summary>
        public static string XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_
        {
            get
            {
                return ResourceManager.GetString("XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_", resourceCulture);
            }
        }
    
        public static string KontenplanForm_KontenplanForm_Fixieren
        {
            get
            {
                return ResourceManager.GetString("KontenplanForm_KontenplanForm_Fixieren", resourceCulture);
            }
        }

        public static string KontoUndClearingValidator_Must_Be_Not_Empty_Darf_nicht_leer_sein
        {
            get
            {
                return ResourceManager.GetString("KontoUndClearingValidator_Must_Be_Not_Empty_Darf_nicht_leer_sein", resourceCulture);
            }
        }

        public static string KostenstelleSichtForm_barButtonItemImport_ItemClick_Importieren
        {
            get
            {
                return ResourceManager.GetString("KostenstelleSichtForm_barButtonItemImport_ItemClick_Importieren", resourceCulture);
            }
        }

        public static string KostenstelleSichtForm_simpleButtonAdd_Click_Kostenstelle_konnte_nicht_gespeichert_werden__0___1_
        {
            get
            {
                return ResourceManager.GetString("KostenstelleSichtForm_simpleButtonAdd_Click_Kostenstelle_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }

        public static string KostenträgerSichtForm_simpleButtonAdd_Click_Kostenträger_konnte_nicht_gespeichert_werden__0___1_
        {
            get
            {
                return ResourceManager.GetString("KostenträgerSichtForm_simpleButtonAdd_Click_Kostenträger_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }

        public static string LLBerechungsWorker_CheckPrerequisites_Kein_aktiven_Lohnlauf_vorhanden
        {
            get
            {
                return ResourceManager.GetString("LLBerechungsWorker_CheckPrerequisites_Kein_aktiven_Lohnlauf_vorhanden", resourceCulture);
            }
        }

        public static string LLBerechungsWorker_GetError_Berechnung_schon_vorhanden
        {
            get
            {
                return ResourceManager.GetString("LLBerechungsWorker_GetError_Berechnung_schon_vorhanden", resourceCulture);
            }
        }

        public static string LLBerechungsWorker_GetError_Fixierte_Berechung_im_aktiven_Lohnlauf
        {
            get
            {
                return ResourceManager.GetString("LLBerechungsWorker_GetError_Fixierte_Berechung_im_aktiven_Lohnlauf", resourceCulture);
            }
        }

        public static string LLBerechungsWorker_GetError_Keine_Ziellohnart_erfasst
        {
            get
            {
                return ResourceManager.GetString("LLBerechungsWorker_GetError_Keine_Ziellohnart_erfasst", resourceCulture);
            }
        }

        public static string LLZurücksetzenDlg_Lohnlauf_Payroll_wird_auf_Lohnlauf__0_dd_MM_yyyy____1___zurückgesetzt
        {
            get
            {
                return ResourceManager.GetString("LLZurücksetzenDlg_Lohnlauf_Payroll_wird_auf_Lohnlauf__0_dd_MM_yyyy____1___zurückgesetzt", resourceCulture);
            }
        }

        public static string LLZurücksetzenDlg_simpleButtonOK_Click_Backup_wird_erstellt
        {
            get
            {
                return ResourceManager.GetString("LLZurücksetzenDlg_simpleButtonOK_Click_Backup_wird_erstellt", resourceCulture);
            }
        }

        public static string LLZurücksetzenDlg_simpleButtonOK_Click_Der_Lohnlauf_wurde_erfolgreich_zurückgesetzt__0_Der_Lohnlauf__1__mit_Abrechnungsdatum__2_dd_MM_yyyy__ist_wieder_aktiv_
        {
            get
            {
                return ResourceManager.GetString("LLZurücksetzenDlg_simpleButtonOK_Click_Der_Lohnlauf_wurde_erfolgreich_zurückgesetzt__0_Der_Lohnlauf__1__mit_Abrechnungsdatum__2_dd_MM_yyyy__ist_wieder_aktiv_", resourceCulture);
            }
        }

        public static string LLZurücksetzenDlg_simpleButtonOK_Click_Fertig
        {
            get
            {
                return ResourceManager.GetString("LLZurücksetzenDlg_simpleButtonOK_Click_Fertig", resourceCulture);
            }
        }

        public static string LLZurücksetzenDlg_simpleButtonOK_Click_Lohnlaufdaten_werden_gelöscht
        {
            get
            {
                return ResourceManager.GetString("LLZurücksetzenDlg_simpleButtonOK_Click_Lohnlaufdaten_werden_gelöscht", resourceCulture);
            }
        }

        public static string LinkedServiceTokenEditor_toolTipController1_GetActiveObjectInfo_Beispiel___0_
        {
            get
            {
                return ResourceManager.GetString("LinkedServiceTokenEditor_toolTipController1_GetActiveObjectInfo_Beispiel___0_", resourceCulture);
            }
        }

        public static string Lizenz
        {
            get
            {
                return ResourceManager.GetString("Lizenz", resourceCulture);
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage Lock
        {
            get
            {
                return (global::DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("Lock", resourceCulture);
            }
        }

        public static string LohnAusweisWegleitungUrl
        {
            get
            {
                return ResourceManager.GetString("LohnAusweisWegleitungUrl", resourceCulture);
            }
        }

        public static string LohnausweisIdForm_gridViewDocId_PopupMenuShowing_Lohnausweis_ID_kopieren
        {
            get
            {
                return ResourceManager.GetString("LohnausweisIdForm_gridViewDocId_PopupMenuShowing_Lohnausweis_ID_kopieren", resourceCulture);
            }
        }

        public static string LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Lohnblattausgabe_erfolgreich
        {
            get
            {
                return ResourceManager.GetString("LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Lohnblattausgabe_erfolgreich", resourceCulture);
            }
        }

        public static string XBorderSummaryGenerator_AHVBeträge_AHV_Beträge
        {
            get
            {
                return ResourceManager.GetString("XBorderSummaryGenerator_AHVBeträge_AHV_Beträge", resourceCulture);
            }
        }

        public static string XBorderSummaryGenerator_BVGBeträge_BVG_Beträge
        {
            get
            {
                return ResourceManager.GetString("XBorderSummaryGenerator_BVGBeträge_BVG_Beträge", resourceCulture);
            }
        }

        public static string XBorderSummaryGenerator_DomainTitle_Grenzgänger
        {
            get
            {
                return ResourceManager.GetString("XBorderSummaryGenerator_DomainTitle_Grenzgänger", resourceCulture);
            }
        }

        public static string XBorderSummaryGenerator_QSTBeträge_QST_Beträge
        {
            get
            {
                return ResourceManager.GetString("XBorderSummaryGenerator_QSTBeträge_QST_Beträge", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap loader_grey
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("loader_grey", resourceCulture);
            }
        }
    }
}
