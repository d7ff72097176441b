/*
 * Exposes localized strings, one icon, one SVG image and several bitmaps as static read-only
 * properties of the Resources class. Each property forwards a fixed key to a ResourceManager
 * lookup with the class's resourceCulture. Nothing is stored in these properties, so every read
 * performs a fresh lookup and reflects whatever culture resourceCulture holds at that moment.
 * String properties call GetString and return the text unchanged. Image properties call GetObject
 * and cast the result to the type the caller expects.
 */
using SM2.Properties;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace SM2.Properties
{
    // Provides strongly-typed access to localized resource strings via ResourceManager.
    public partial class Resources
    {
        /// <summary>
        /// The key literal must match the resource entry exactly. ResourceManager.GetString returns
        /// null when no entry of that name exists, so a mistyped key shows up only as a null string
        /// at run time, never as a build error.
        /// </summary>
        public static string LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Mindestens_ein_Fehler_ist_bei_der_Lohnblattausgabe_aufgetreten__0__1_
        {
            // The getter passes no arguments and returns the stored text as it is, so filling in
            // any values is left to the caller.
            get
            {
                // When resourceCulture is null, GetString resolves against the current thread's UI
                // culture. Otherwise it tries that culture first, then its parent cultures, then
                // the neutral resources.
                return ResourceManager.GetString("LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Mindestens_ein_Fehler_ist_bei_der_Lohnblattausgabe_aufgetreten__0__1_", resourceCulture);
            }
        }

        /// <summary>
        /// By default keys are matched case-sensitively, so the capitals and the runs of
        /// underscores in this key must stay exactly as they are in the resource entry.
        /// </summary>
        public static string LohnblattAusgabeForm_LohnblattAusgabeForm_Bearbeitung_Mitarbeiter___0____1___2_
        {
            get
            {
                // Each read repeats the lookup. ResourceManager keeps the resource sets it has
                // already loaded between calls, so repeated reads do not reload the resource file.
                return ResourceManager.GetString("LohnblattAusgabeForm_LohnblattAusgabeForm_Bearbeitung_Mitarbeiter___0____1___2_", resourceCulture);
            }
        }

        /// <summary>
        /// Here the property name and the key are the same text. A search for the key therefore
        /// finds both the entry and its single accessor.
        /// </summary>
        public static string LohncodesFixDialog_simpleButtonCheck_Click__0__Mitarbeiter_gefunden
        {
            get
            {
                // Whatever the key suggests about the wording, what the user sees is the value
                // stored for the resolved culture.
                return ResourceManager.GetString("LohncodesFixDialog_simpleButtonCheck_Click__0__Mitarbeiter_gefunden", resourceCulture);
            }
        }

        /// <summary>
        /// The key contains the non-ASCII letter ä. The lookup compares characters literally, so
        /// the resource entry must use the same letter, not a substitute spelling.
        /// </summary>
        public static string LohncodesFixDialog_ValidateUI_Es_gibt_keine_Lohnläufe_im_Jahr__0_
        {
            get
            {
                return ResourceManager.GetString("LohncodesFixDialog_ValidateUI_Es_gibt_keine_Lohnläufe_im_Jahr__0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static Icon lohnerstellung_report => (Icon)ResourceManager.GetObject("lohnerstellung_report", resourceCulture);

        /// <summary>
        /// The property has no setter, so the text cannot be replaced at run time through this
        /// class. A different wording needs a changed resource entry.
        /// </summary>
        public static string LohnerstellungForm_simpleButtonBerechnen_Click_Berechne__0___1____2_
        {
            get
            {
                // If the entry under this key holds an object that is not a string, GetString
                // throws InvalidOperationException here instead of returning a value.
                return ResourceManager.GetString("LohnerstellungForm_simpleButtonBerechnen_Click_Berechne__0___1____2_", resourceCulture);
            }
        }

        /// <summary>
        /// This short key and the long one after it are separate entries. Each is looked up on its
        /// own, and nothing ties one value to the other.
        /// </summary>
        public static string LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden
        {
            get
            {
                // If the active culture has no satellite resources, the lookup falls back to the
                // neutral resources. The text is still found as long as the base resource file
                // defines the key.
                return ResourceManager.GetString("LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden", resourceCulture);
            }
        }

        /// <summary>
        /// This key holds umlauts in more than one place, and every one must match the entry
        /// character for character. Otherwise the result is null.
        /// </summary>
        public static string LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_
        {
            get
            {
                // The key is long but is handled like any other: it is passed once to GetString
                // along with the current resourceCulture.
                return ResourceManager.GetString("LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_", resourceCulture);
            }
        }

        /// <summary>
        /// Only the key decides which text comes back. Neither the form nor the method named in the
        /// key is consulted by this accessor.
        /// </summary>
        public static string LohnerstellungForm_TryToSaveUnsavedData_Es_konnten_nicht_alle_Daten_gespeichert_werden__da_Validierungsfehler_vorhanden_sind__0_Bitte_korrigieren_Sie_diese_
        {
            get
            {
                // Changing resourceCulture between two reads can return the same key's text in two
                // languages, because no earlier result is kept.
                return ResourceManager.GetString("LohnerstellungForm_TryToSaveUnsavedData_Es_konnten_nicht_alle_Daten_gespeichert_werden__da_Validierungsfehler_vorhanden_sind__0_Bitte_korrigieren_Sie_diese_", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends in an underscore. That underscore is part of the name, and removing it
        /// would make the lookup miss the entry.
        /// </summary>
        public static string LohnerstellungForm_TryToSaveUnsavedData_Es_sind_ungespeicherte_Daten_vorhanden__Möchten_Sie_diese_speichern_
        {
            get
            {
                // GetString never edits the stored value. Placeholders or line breaks in the
                // resource text reach the caller unchanged.
                return ResourceManager.GetString("LohnerstellungForm_TryToSaveUnsavedData_Es_sind_ungespeicherte_Daten_vorhanden__Möchten_Sie_diese_speichern_", resourceCulture);
            }
        }

        /// <summary>
        /// A short key like this one is no more likely to collide than a long one, since the lookup
        /// compares the whole key.
        /// </summary>
        public static string Lohnkonto_Basislohnlauf
        {
            get
            {
                // For a culture such as de-CH, a missing entry is next searched in de and then in
                // the neutral resources, before null is returned.
                return ResourceManager.GetString("Lohnkonto_Basislohnlauf", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the one that follows differ only in the word before Differenz. The lookup
        /// compares whole keys, so each returns its own entry.
        /// </summary>
        public static string Lohnkonto_Lohnkonto_Load_Bis_Differenz
        {
            get
            {
                return ResourceManager.GetString("Lohnkonto_Lohnkonto_Load_Bis_Differenz", resourceCulture);
            }
        }

        /// <summary>
        /// The getter body has the same shape as every other string accessor in this class. Only
        /// the key literal differs.
        /// </summary>
        public static string Lohnkonto_Lohnkonto_Load_Von_Differenz
        {
            get
            {
                return ResourceManager.GetString("Lohnkonto_Lohnkonto_Load_Von_Differenz", resourceCulture);
            }
        }

        /// <summary>
        /// Text read here is returned in whichever culture resolves first. A caller that caches it
        /// keeps that language even after resourceCulture changes.
        /// </summary>
        public static string Lohnkonto_simpleButtonDrucken_Click_Report_vorschau
        {
            get
            {
                // Reading the property from several threads is supported by ResourceManager, since
                // its GetString may be called concurrently.
                return ResourceManager.GetString("Lohnkonto_simpleButtonDrucken_Click_Report_vorschau", resourceCulture);
            }
        }

        /// <summary>
        /// The key must stay spelled exactly as stored, including its last word, or the lookup
        /// misses and null is returned.
        /// </summary>
        public static string Lohnkonto_simpleButtonEdit_Click_Report_editierien
        {
            get
            {
                return ResourceManager.GetString("Lohnkonto_simpleButtonEdit_Click_Report_editierien", resourceCulture);
            }
        }

        /// <summary>
        /// The property is static, so it is read through the class name and needs no Resources
        /// instance.
        /// </summary>
        public static string Lohnkonto_Stichjahr
        {
            get
            {
                return ResourceManager.GetString("Lohnkonto_Stichjahr", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next name the same form. They are two entries, and changing one value
        /// does not affect the other.
        /// </summary>
        public static string LohnkontoRekapReportInput_simpleButtonDrucken_Click_Report_vorschau
        {
            get
            {
                return ResourceManager.GetString("LohnkontoRekapReportInput_simpleButtonDrucken_Click_Report_vorschau", resourceCulture);
            }
        }

        /// <summary>
        /// The editing and preview texts for this input form come from different keys. Missing one
        /// of them affects only that text.
        /// </summary>
        public static string LohnkontoRekapReportInput_simpleButtonEdit_Click_Report_editieren
        {
            get
            {
                return ResourceManager.GetString("LohnkontoRekapReportInput_simpleButtonEdit_Click_Report_editieren", resourceCulture);
            }
        }

        /// <summary>
        /// These short keys, from Filtering through OpeningViewer, do not carry the method-name
        /// segment that most other keys here have. The lookup treats them the same way.
        /// </summary>
        public static string LohnkontoReport_Filtering
        {
            get
            {
                // A null result here reaches any caller that shows the text directly, so the entry
                // must be present in at least the neutral resources.
                return ResourceManager.GetString("LohnkontoReport_Filtering", resourceCulture);
            }
        }

        /// <summary>
        /// As with every string accessor here, nothing is trimmed or altered between GetString and
        /// the caller.
        /// </summary>
        public static string LohnkontoReport_Loading
        {
            get
            {
                return ResourceManager.GetString("LohnkontoReport_Loading", resourceCulture);
            }
        }

        /// <summary>
        /// Each read is a separate lookup, so this text and the neighbouring report texts can come
        /// from different cultures if resourceCulture changes between reads.
        /// </summary>
        public static string LohnkontoReport_OpeningEditor
        {
            get
            {
                return ResourceManager.GetString("LohnkontoReport_OpeningEditor", resourceCulture);
            }
        }

        /// <summary>
        /// The key segment Viewer tells it apart from the Editor entry above it. Both go through
        /// the same lookup path.
        /// </summary>
        public static string LohnkontoReport_OpeningViewer
        {
            get
            {
                return ResourceManager.GetString("LohnkontoReport_OpeningViewer", resourceCulture);
            }
        }

        /// <summary>
        /// This key repeats the wording of the Lohnkonto preview key but has a different prefix, so
        /// it resolves to its own entry.
        /// </summary>
        public static string LohnkontoReportInput_simpleButtonDrucken_Click_Report_vorschau
        {
            get
            {
                return ResourceManager.GetString("LohnkontoReportInput_simpleButtonDrucken_Click_Report_vorschau", resourceCulture);
            }
        }

        /// <summary>
        /// A key whose prefix names a form does not tie the text to that form. Any code may read
        /// it.
        /// </summary>
        public static string LohnkontoReportInput_simpleButtonEdit_Click_Report_editieren
        {
            get
            {
                return ResourceManager.GetString("LohnkontoReportInput_simpleButtonEdit_Click_Report_editieren", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in three underscores, and all of them are part of the identifier that must
        /// match the entry.
        /// </summary>
        public static string LohnlaufBuilder_Build_Kein_Jahresabschluss_Lohnlauf_gefunden_im_Jahr__0___
        {
            get
            {
                // Formatting any values into this text is left to the caller. GetString receives
                // only the key and the culture.
                return ResourceManager.GetString("LohnlaufBuilder_Build_Kein_Jahresabschluss_Lohnlauf_gefunden_im_Jahr__0___", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends in Alle, like MainForm_NurAktiveLoaCheckedChanged_Alle further down. The
        /// two are separate entries and may hold different text.
        /// </summary>
        public static string LohnlaufBuilder_CreateNewPeriod_Alle
        {
            get
            {
                return ResourceManager.GetString("LohnlaufBuilder_CreateNewPeriod_Alle", resourceCulture);
            }
        }

        /// <summary>
        /// The key keeps its doubled underscores exactly. Collapsing them into single underscores
        /// would name a different, missing entry.
        /// </summary>
        public static string LohnlaufData_Convert_Auszahlung_en__bei_StammDaten__Personal__Auszahlung_definieren
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Auszahlung_en__bei_StammDaten__Personal__Auszahlung_definieren", resourceCulture);
            }
        }

        /// <summary>
        /// The key contains ä twice. Both must match the resource entry's spelling, or GetString
        /// returns null.
        /// </summary>
        public static string LohnlaufData_Convert_Daten_gemäss_Beschreibung_ergänzen
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Daten_gemäss_Beschreibung_ergänzen", resourceCulture);
            }
        }

        /// <summary>
        /// Several LohnlaufData_Convert keys follow one another here. Each getter fetches only its
        /// own entry, and reading one never loads the text of another into this class.
        /// </summary>
        public static string LohnlaufData_Convert_Mitarbeiter_hat_keine_Auszahlung_definiert
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Mitarbeiter_hat_keine_Auszahlung_definiert", resourceCulture);
            }
        }

        /// <summary>
        /// If resourceCulture names a culture whose satellite assembly lacks this key, the neutral
        /// text is returned rather than an error.
        /// </summary>
        public static string LohnlaufData_Convert_Person_Stelle_wurde_nicht_berechnet
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Person_Stelle_wurde_nicht_berechnet", resourceCulture);
            }
        }

        /// <summary>
        /// The parentheses-like underscore groups in this key are ordinary characters of the
        /// identifier and carry no meaning in the lookup.
        /// </summary>
        public static string LohnlaufData_Convert_Personen_Filter_deaktivieren___Stelle_aktivieren__und_neu_berechnen
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Personen_Filter_deaktivieren___Stelle_aktivieren__und_neu_berechnen", resourceCulture);
            }
        }

        /// <summary>
        /// The ä in this key is compared as written, so the key and the resource entry must agree
        /// on it.
        /// </summary>
        public static string LohnlaufData_Convert_Zahlungen_im_Zahlungsmanager_vorbereiten_ergänzen
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_Convert_Zahlungen_im_Zahlungsmanager_vorbereiten_ergänzen", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next share the GetAuszahlungMissingMessage prefix, but each getter
        /// returns only its own entry.
        /// </summary>
        public static string LohnlaufData_GetAuszahlungMissingMessage__0__Auszahlung___1___wurde_nicht_aufbereitet
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_GetAuszahlungMissingMessage__0__Auszahlung___1___wurde_nicht_aufbereitet", resourceCulture);
            }
        }

        /// <summary>
        /// A missing entry yields null, not an empty string, so callers comparing the text to an
        /// empty string will not catch a missing key.
        /// </summary>
        public static string LohnlaufData_GetAuszahlungMissingMessage_Kein_Auszahlungstyp_definiert
        {
            get
            {
                return ResourceManager.GetString("LohnlaufData_GetAuszahlungMissingMessage_Kein_Auszahlungstyp_definiert", resourceCulture);
            }
        }

        /// <summary>
        /// The two ValidateUI keys below are looked up independently. Defining only one of them
        /// leaves the other null.
        /// </summary>
        public static string LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_darf_nicht_vor_dem_aktuellen_Lohnlauf_sein
        {
            get
            {
                return ResourceManager.GetString("LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_darf_nicht_vor_dem_aktuellen_Lohnlauf_sein", resourceCulture);
            }
        }

        /// <summary>
        /// The ä near the end of this key must match the stored entry character for character.
        /// </summary>
        public static string LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_existiert_bereits__bitte_ein_anderes_Datum_auswählen
        {
            get
            {
                return ResourceManager.GetString("LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_existiert_bereits__bitte_ein_anderes_Datum_auswählen", resourceCulture);
            }
        }

        /// <summary>
        /// The getter has no side effects beyond the lookup, so reading it to fill a dialog caption
        /// changes no state.
        /// </summary>
        public static string LohnlaufLoaMappingsEditDialog_simpleButtonApply_Click_Lohnarten_Zuweisungen_speichern
        {
            get
            {
                return ResourceManager.GetString("LohnlaufLoaMappingsEditDialog_simpleButtonApply_Click_Lohnarten_Zuweisungen_speichern", resourceCulture);
            }
        }

        /// <summary>
        /// The ö and the underscores in this key are compared literally, and the stored value
        /// decides what text appears.
        /// </summary>
        public static string LohnlaufplanungForm_DeletedDecorator__Gelöscht_
        {
            get
            {
                return ResourceManager.GetString("LohnlaufplanungForm_DeletedDecorator__Gelöscht_", resourceCulture);
            }
        }

        /// <summary>
        /// The three GetDisplayTyp keys, Default, Jahresabschluss and Speziallohnlauf, are separate
        /// entries. Each is resolved on its own read.
        /// </summary>
        public static string LohnlaufplanungForm_GetDisplayTyp_Default
        {
            get
            {
                return ResourceManager.GetString("LohnlaufplanungForm_GetDisplayTyp_Default", resourceCulture);
            }
        }

        /// <summary>
        /// A value returned here for one culture says nothing about the other cultures. Each
        /// satellite resource may or may not define this key.
        /// </summary>
        public static string LohnlaufplanungForm_GetDisplayTyp_Jahresabschluss
        {
            get
            {
                return ResourceManager.GetString("LohnlaufplanungForm_GetDisplayTyp_Jahresabschluss", resourceCulture);
            }
        }

        /// <summary>
        /// Like its two siblings, this getter returns null if the key is absent from every culture
        /// searched.
        /// </summary>
        public static string LohnlaufplanungForm_GetDisplayTyp_Speziallohnlauf
        {
            get
            {
                return ResourceManager.GetString("LohnlaufplanungForm_GetDisplayTyp_Speziallohnlauf", resourceCulture);
            }
        }

        /// <summary>
        /// GetObject returns the stored object, and the cast requires it to be a DevExpress
        /// SvgImage. A different stored type throws InvalidCastException on read, while a missing
        /// entry gives null, because casting null to a reference type succeeds.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage longdate => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("longdate", resourceCulture);

        /// <summary>
        /// The extra parentheses around the GetObject call do not change the result. The cast still
        /// applies to the object that is returned.
        /// </summary>
        public static Bitmap LongDate_16x16 => (Bitmap)(ResourceManager.GetObject("LongDate_16x16", resourceCulture));

        /// <summary>
        /// C# allows the umlaut in the property name, and the key repeats it exactly. If either is
        /// renamed, the key literal must keep matching the stored entry.
        /// </summary>
        public static string Löschen
        {
            get
            {
                // This key is a single word, unlike most keys here, but it goes through the same
                // GetString lookup with resourceCulture.
                return ResourceManager.GetString("Löschen", resourceCulture);
            }
        }

        /// <summary>
        /// This key differs from the previous one only by the suffix Error. The lookup compares the
        /// whole key, so each returns its own entry.
        /// </summary>
        public static string LöschenError
        {
            get
            {
                return ResourceManager.GetString("LöschenError", resourceCulture);
            }
        }

        /// <summary>
        /// This key and MainForm_LschtdenaktuellenDatensatz further down are spelled differently.
        /// They are two distinct entries, even if their values read alike.
        /// </summary>
        public static string LöschtDenAktuellenDatensatz
        {
            get
            {
                return ResourceManager.GetString("LöschtDenAktuellenDatensatz", resourceCulture);
            }
        }

        /// <summary>
        /// The key carries several segments joined by underscores. Dropping or doubling any of them
        /// makes the lookup miss.
        /// </summary>
        public static string LseForm_simpleButtonAdd_Click_Lohnstruktur_Erhebung_konnte_nicht_gespeichert_werden__0___1_
        {
            get
            {
                return ResourceManager.GetString("LseForm_simpleButtonAdd_Click_Lohnstruktur_Erhebung_konnte_nicht_gespeichert_werden__0___1_", resourceCulture);
            }
        }

        /// <summary>
        /// The 16x16 and 32x32 suffixes are only part of the key. Nothing here checks the bitmap's
        /// dimensions; the cast checks only the type.
        /// </summary>
        public static Bitmap mail_16x16 => (Bitmap)ResourceManager.GetObject("mail_16x16", resourceCulture);

        /// <summary>
        /// Because the property is expression-bodied, each read calls GetObject again instead of
        /// returning a stored field.
        /// </summary>
        public static Bitmap mail_32x32 => (Bitmap)ResourceManager.GetObject("mail_32x32", resourceCulture);

        /// <summary>
        /// If the stored entry is an image but not a Bitmap, the cast throws on read instead of
        /// returning null.
        /// </summary>
        public static Bitmap mail3_16x16 => (Bitmap)ResourceManager.GetObject("mail3_16x16", resourceCulture);

        /// <summary>
        /// The MailError and MailOK pairs below use the same pattern: one key for each size, each
        /// cast to Bitmap on every read.
        /// </summary>
        public static Bitmap MailError_16x16 => (Bitmap)(ResourceManager.GetObject("MailError_16x16", resourceCulture));

        public static Bitmap MailError_32x32 => (Bitmap)(ResourceManager.GetObject("MailError_32x32", resourceCulture));

        /// <summary>
        /// A null from GetObject passes through the cast unchanged, so callers assigning the result
        /// to a control receive null if the entry is missing.
        /// </summary>
        public static Bitmap MailOK_16x16 => (Bitmap)(ResourceManager.GetObject("MailOK_16x16", resourceCulture));

        public static Bitmap MailOK_32x32 => (Bitmap)(ResourceManager.GetObject("MailOK_32x32", resourceCulture));

        /// <summary>
        /// The ü in this key must match the stored entry exactly. The lookup does not normalize
        /// accented letters.
        /// </summary>
        public static string MailWizardController_InitActions_Report__0__für___1____2___3__konnte_nicht_erstellt_werden
        {
            get
            {
                return ResourceManager.GetString("MailWizardController_InitActions_Report__0__für___1____2___3__konnte_nicht_erstellt_werden", resourceCulture);
            }
        }

        /// <summary>
        /// A short key like this one still depends on resourceCulture for which language's text is
        /// returned.
        /// </summary>
        public static string Main_Lohnarten
        {
            get
            {
                return ResourceManager.GetString("Main_Lohnarten", resourceCulture);
            }
        }

        /// <summary>
        /// This getter returns text only and does not check whether the condition it describes
        /// holds.
        /// </summary>
        public static string MainAccountingForm_ActivateControl_Kein_Kontenplan_im_aktuellen_Lohnlauf_gefunden
        {
            get
            {
                return ResourceManager.GetString("MainAccountingForm_ActivateControl_Kein_Kontenplan_im_aktuellen_Lohnlauf_gefunden", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the two after it spell GetAccountingtatus the same way. Matching the stored
        /// entries depends on that exact spelling.
        /// </summary>
        public static string MainAccountingForm_GetAccountingtatus_Aktiv
        {
            get
            {
                return ResourceManager.GetString("MainAccountingForm_GetAccountingtatus_Aktiv", resourceCulture);
            }
        }

        public static string MainAccountingForm_GetAccountingtatus_Verarbeitet
        {
            get
            {
                return ResourceManager.GetString("MainAccountingForm_GetAccountingtatus_Verarbeitet", resourceCulture);
            }
        }

        public static string MainAccountingForm_GetAccountingtatus_Vorbereitet
        {
            get
            {
                return ResourceManager.GetString("MainAccountingForm_GetAccountingtatus_Vorbereitet", resourceCulture);
            }
        }

        /// <summary>
        /// The repeated MainElmForm segment is part of the key and has to stay in place for the
        /// lookup to succeed.
        /// </summary>
        public static string MainElmForm_MainElmForm_ELM
        {
            get
            {
                return ResourceManager.GetString("MainElmForm_MainElmForm_ELM", resourceCulture);
            }
        }

        /// <summary>
        /// The double underscore after MainForm is part of the key, and a single underscore would
        /// name a different entry.
        /// </summary>
        public static string MainForm__barButtonItemFixMissingLC_ItemClick_Fehlende_Lohncodes_korrigieren
        {
            get
            {
                return ResourceManager.GetString("MainForm__barButtonItemFixMissingLC_ItemClick_Fehlende_Lohncodes_korrigieren", resourceCulture);
            }
        }

        public static string MainForm_AlsAktivSetzen
        {
            get
            {
                return ResourceManager.GetString("MainForm_AlsAktivSetzen", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends in an underscore with nothing after it. It is still a complete, distinct
        /// key, separate from the Confirm entry below.
        /// </summary>
        public static string MainForm_BarButtonItemAktivSetzen_ItemClick_
        {
            get
            {
                return ResourceManager.GetString("MainForm_BarButtonItemAktivSetzen_ItemClick_", resourceCulture);
            }
        }

        public static string MainForm_BarButtonItemAktivSetzen_ItemClick_Confirm
        {
            get
            {
                return ResourceManager.GetString("MainForm_BarButtonItemAktivSetzen_ItemClick_Confirm", resourceCulture);
            }
        }

        /// <summary>
        /// The success and failure texts for the backup have separate keys. A missing one affects
        /// only the outcome it describes.
        /// </summary>
        public static string MainForm_barButtonItemBackup_ItemClick_Datensicherung_wurde_erfolgreich_erstellt
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemBackup_ItemClick_Datensicherung_wurde_erfolgreich_erstellt", resourceCulture);
            }
        }

        public static string MainForm_barButtonItemBackup_ItemClick_Fehler_bei_Datensicherung___0__1_
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemBackup_ItemClick_Fehler_bei_Datensicherung___0__1_", resourceCulture);
            }
        }

        /// <summary>
        /// Returning null is the only failure signal here, so a missing entry surfaces wherever the
        /// caller uses the text.
        /// </summary>
        public static string MainForm_barButtonItemBenutzerRechteVerwaltung_ItemClick_Benutzerverwaltung_laden
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemBenutzerRechteVerwaltung_ItemClick_Benutzerverwaltung_laden", resourceCulture);
            }
        }

        public static string MainForm_barButtonItemBenutzerRechteVerwaltung_ItemClick_Fehler_beim_Initialisieren___0_
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemBenutzerRechteVerwaltung_ItemClick_Fehler_beim_Initialisieren___0_", resourceCulture);
            }
        }

        /// <summary>
        /// This getter only supplies text and takes no action itself.
        /// </summary>
        public static string MainForm_barButtonItemClientChange_ItemClick_Applikation_wird_jetzt_neu_gestartet
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemClientChange_ItemClick_Applikation_wird_jetzt_neu_gestartet", resourceCulture);
            }
        }

        public static string MainForm_barButtonItemJahresabschluss_ItemClick_Verarbeitungen_werden_geschlossen__weiterfahren_
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemJahresabschluss_ItemClick_Verarbeitungen_werden_geschlossen__weiterfahren_", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends in an underscore after ItemClick. It is distinct from the longer key that
        /// follows, which adds a description.
        /// </summary>
        public static string MainForm_barButtonItemLCHistAktualisieren_ItemClick_
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemLCHistAktualisieren_ItemClick_", resourceCulture);
            }
        }

        public static string MainForm_barButtonItemLCHistAktualisieren_ItemClick_Lohncode_History_aktualisieren
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemLCHistAktualisieren_ItemClick_Lohncode_History_aktualisieren", resourceCulture);
            }
        }

        public static string MainForm_barButtonItemLogout1_ItemClick_Logout
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemLogout1_ItemClick_Logout", resourceCulture);
            }
        }

        /// <summary>
        /// The ü in this key appears twice, and both must match the stored entry for the lookup to
        /// succeed.
        /// </summary>
        public static string MainForm_barButtonItemPosZurücksetzen_ItemClick_Fensterpositionen_erfolgreich_zurückgesetzt__0_Bitte_starten_Sie__1__neu
        {
            get
            {
                return ResourceManager.GetString("MainForm_barButtonItemPosZurücksetzen_ItemClick_Fensterpositionen_erfolgreich_zurückgesetzt__0_Bitte_starten_Sie__1__neu", resourceCulture);
            }
        }

        /// <summary>
        /// This key spells the last word without an umlaut. It must match the stored entry as
        /// written, not the dictionary spelling.
        /// </summary>
        public static string MainForm_Cacheerfolgreichgelscht
        {
            get
            {
                return ResourceManager.GetString("MainForm_Cacheerfolgreichgelscht", resourceCulture);
            }
        }

        /// <summary>
        /// The COM and REST keys differ only in that segment, and each getter returns its own
        /// entry.
        /// </summary>
        public static string MainForm_CheckFibuConnection_COM_Schnittstelle_aktiv
        {
            get
            {
                return ResourceManager.GetString("MainForm_CheckFibuConnection_COM_Schnittstelle_aktiv", resourceCulture);
            }
        }

        public static string MainForm_CheckFibuConnection_REST_Schnittstelle_aktiv
        {
            get
            {
                return ResourceManager.GetString("MainForm_CheckFibuConnection_REST_Schnittstelle_aktiv", resourceCulture);
            }
        }

        /// <summary>
        /// Reading this text has no link to the operation the key names; the getter only looks up a
        /// string.
        /// </summary>
        public static string MainForm_DoWorkAfterLogin_Fehler_beim_Aktualisieren_des_Datenbankschemas
        {
            get
            {
                return ResourceManager.GetString("MainForm_DoWorkAfterLogin_Fehler_beim_Aktualisieren_des_Datenbankschemas", resourceCulture);
            }
        }

        public static string MainForm_ErstellteinenneuenDatensatz
        {
            get
            {
                return ResourceManager.GetString("MainForm_ErstellteinenneuenDatensatz", resourceCulture);
            }
        }

        public static string MainForm_Firma
        {
            get
            {
                return ResourceManager.GetString("MainForm_Firma", resourceCulture);
            }
        }

        /// <summary>
        /// The key's trailing underscore is significant, just like the underscores between its
        /// words.
        /// </summary>
        public static string MainForm_InitAfterLogin_Fehler_beim_Initialisieren__0_
        {
            get
            {
                return ResourceManager.GetString("MainForm_InitAfterLogin_Fehler_beim_Initialisieren__0_", resourceCulture);
            }
        }

        /// <summary>
        /// The ä in this key must be kept as stored. Otherwise GetString returns null.
        /// </summary>
        public static string MainForm_InitClient_Der_ausgewählte_Mandant_konnte_nicht_geladen_werden__Bitte_starten_Sie_die_Anwendung_erneut_
        {
            get
            {
                return ResourceManager.GetString("MainForm_InitClient_Der_ausgewählte_Mandant_konnte_nicht_geladen_werden__Bitte_starten_Sie_die_Anwendung_erneut_", resourceCulture);
            }
        }

        public static string MainForm_InitPersonalGrid_Fehler_bei_Filterdefinition__0_
        {
            get
            {
                return ResourceManager.GetString("MainForm_InitPersonalGrid_Fehler_bei_Filterdefinition__0_", resourceCulture);
            }
        }

        public static string MainForm_KostenStamm
        {
            get
            {
                return ResourceManager.GetString("MainForm_KostenStamm", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next share the LoadClient prefix but are resolved independently. A
        /// missing entry returns null for that key alone.
        /// </summary>
        public static string MainForm_LoadClient_Ein_unerwartetes_Problem_ist_aufgetreten__0_Bitte_kontaktieren_Sie_Ihren_Administrator_1_Fehler__2_
        {
            get
            {
                return ResourceManager.GetString("MainForm_LoadClient_Ein_unerwartetes_Problem_ist_aufgetreten__0_Bitte_kontaktieren_Sie_Ihren_Administrator_1_Fehler__2_", resourceCulture);
            }
        }

        public static string MainForm_LoadClient_Es_konnte_keine_Verbindung_zur_Datenbank___0___hergestellt_werden___1_Bitte_kontaktieren_Sie_Ihren_Administrator
        {
            get
            {
                return ResourceManager.GetString("MainForm_LoadClient_Es_konnte_keine_Verbindung_zur_Datenbank___0___hergestellt_werden___1_Bitte_kontaktieren_Sie_Ihren_Administrator", resourceCulture);
            }
        }

        public static string MainForm_Lohnart
        {
            get
            {
                return ResourceManager.GetString("MainForm_Lohnart", resourceCulture);
            }
        }

        public static string MainForm_Lohnlauf
        {
            get
            {
                return ResourceManager.GetString("MainForm_Lohnlauf", resourceCulture);
            }
        }

        /// <summary>
        /// This key drops the ö of the word it resembles. The lookup needs that exact spelling and
        /// will not match the ö form.
        /// </summary>
        public static string MainForm_Lohnlauflschen
        {
            get
            {
                return ResourceManager.GetString("MainForm_Lohnlauflschen", resourceCulture);
            }
        }

        public static string MainForm_LschtdenaktuellenDatensatz
        {
            get
            {
                return ResourceManager.GetString("MainForm_LschtdenaktuellenDatensatz", resourceCulture);
            }
        }

        /// <summary>
        /// The FormClosing keys come as a pair, and each is fetched on its own read.
        /// </summary>
        public static string MainForm_MainForm_FormClosing_Applikation_schliessen
        {
            get
            {
                return ResourceManager.GetString("MainForm_MainForm_FormClosing_Applikation_schliessen", resourceCulture);
            }
        }

        public static string MainForm_MainForm_FormClosing_Beenden
        {
            get
            {
                return ResourceManager.GetString("MainForm_MainForm_FormClosing_Beenden", resourceCulture);
            }
        }

        public static string MainForm_Mitarbeiter
        {
            get
            {
                return ResourceManager.GetString("MainForm_Mitarbeiter", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the Nur_Aktive key below form a pair. Reading one does not fetch the other.
        /// </summary>
        public static string MainForm_NurAktiveLoaCheckedChanged_Alle
        {
            get
            {
                return ResourceManager.GetString("MainForm_NurAktiveLoaCheckedChanged_Alle", resourceCulture);
            }
        }

        public static string MainForm_NurAktiveLoaCheckedChanged_Nur_Aktive
        {
            get
            {
                return ResourceManager.GetString("MainForm_NurAktiveLoaCheckedChanged_Nur_Aktive", resourceCulture);
            }
        }

        public static string MainForm_ShowBerechnung_Jahresabschluss_Lohnlauf_wird_geschlossen__weiterfahren_
        {
            get
            {
                return ResourceManager.GetString("MainForm_ShowBerechnung_Jahresabschluss_Lohnlauf_wird_geschlossen__weiterfahren_", resourceCulture);
            }
        }

        public static string MainForm_submenuPasswdChange_ItemClick_Keine_Berechtigung__0_
        {
            get
            {
                return ResourceManager.GetString("MainForm_submenuPasswdChange_ItemClick_Keine_Berechtigung__0_", resourceCulture);
            }
        }

        /// <summary>
        /// The ü in löschen near the end must match the stored key exactly.
        /// </summary>
        public static string MainForm_UpdateLastUsedItems_Mandant___0___1___wurde_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_
        {
            get
            {
                return ResourceManager.GetString("MainForm_UpdateLastUsedItems_Mandant___0___1___wurde_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_", resourceCulture);
            }
        }

        public static string MainForm_UpdateLastUsedItems_Mandant_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_
        {
            get
            {
                return ResourceManager.GetString("MainForm_UpdateLastUsedItems_Mandant_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_", resourceCulture);
            }
        }

        /// <summary>
        /// The three UpdateWilkommenTitle keys are separate entries. Which one is read is decided
        /// by the caller, not here.
        /// </summary>
        public static string MainForm_UpdateWilkommenTitle_Guten_Abend
        {
            get
            {
                return ResourceManager.GetString("MainForm_UpdateWilkommenTitle_Guten_Abend", resourceCulture);
            }
        }

        public static string MainForm_UpdateWilkommenTitle_Guten_Morgen
        {
            get
            {
                return ResourceManager.GetString("MainForm_UpdateWilkommenTitle_Guten_Morgen", resourceCulture);
            }
        }

        public static string MainForm_UpdateWilkommenTitle_Guten_Tag
        {
            get
            {
                return ResourceManager.GetString("MainForm_UpdateWilkommenTitle_Guten_Tag", resourceCulture);
            }
        }

        public static string MainForm_Versicherung
        {
            get
            {
                return ResourceManager.GetString("MainForm_Versicherung", resourceCulture);
            }
        }

        /// <summary>
        /// The repeated form name in the key is part of the identifier and must stay in place for
        /// the lookup.
        /// </summary>
        public static string MainGlobalActionForm_MainGlobalActionForm_Globale_Mutationen
        {
            get
            {
                return ResourceManager.GetString("MainGlobalActionForm_MainGlobalActionForm_Globale_Mutationen", resourceCulture);
            }
        }

        public static string MainHilfstabellenForm_MainHilfstabellenForm_Hilfstabellen
        {
            get
            {
                return ResourceManager.GetString("MainHilfstabellenForm_MainHilfstabellenForm_Hilfstabellen", resourceCulture);
            }
        }

        public static string MainMandantBasisTabelleForm_Berechnungskoordinaten
        {
            get
            {
                return ResourceManager.GetString("MainMandantBasisTabelleForm_Berechnungskoordinaten", resourceCulture);
            }
        }

        /// <summary>
        /// The ö in gelöscht must match the stored key. A missing or mismatched entry gives null.
        /// </summary>
        public static string MainMandantBasisTabelleForm_DeleteInsurance_Versicherung__0__wird_gelöscht__1_
        {
            get
            {
                return ResourceManager.GetString("MainMandantBasisTabelleForm_DeleteInsurance_Versicherung__0__wird_gelöscht__1_", resourceCulture);
            }
        }

        public static string MainMandantBasisTabelleForm_Details
        {
            get
            {
                return ResourceManager.GetString("MainMandantBasisTabelleForm_Details", resourceCulture);
            }
        }

        public static string MainMandantBasisTabelleForm_Tarifen
        {
            get
            {
                return ResourceManager.GetString("MainMandantBasisTabelleForm_Tarifen", resourceCulture);
            }
        }

        public static string MainPersonalForm_ActivateControl_Personal
        {
            get
            {
                return ResourceManager.GetString("MainPersonalForm_ActivateControl_Personal", resourceCulture);
            }
        }

        public static string MainPersonalForm_barButtonItemBereit_ItemClick_Schreibschutz_temporär_aufgehoben
        {
            get
            {
                return ResourceManager.GetString("MainPersonalForm_barButtonItemBereit_ItemClick_Schreibschutz_temporär_aufgehoben", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns the text only. It neither performs nor prevents the deletion the key
        /// describes.
        /// </summary>
        public static string MainPersonalForm_DoDeleteStelle_Die_aktuelle_Stelle_darf_nicht_gelöscht_werden__da_mindestens_eine_Stelle_vorhanden_sein_muss
        {
            get
            {
                return ResourceManager.GetString("MainPersonalForm_DoDeleteStelle_Die_aktuelle_Stelle_darf_nicht_gelöscht_werden__da_mindestens_eine_Stelle_vorhanden_sein_muss", resourceCulture);
            }
        }

        /// <summary>
        /// The key includes ö and ü-free segments mixed with underscores, and every character takes
        /// part in the exact match.
        /// </summary>
        public static string MainReportLabelsForm_barButtonItemDelete_ItemClick_Sind_Sie_sicher__die_Berichtsbezeichung___0___zu_löschen_
        {
            get
            {
                return ResourceManager.GetString("MainReportLabelsForm_barButtonItemDelete_ItemClick_Sind_Sie_sicher__die_Berichtsbezeichung___0___zu_löschen_", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the DoEdit key below differ only in their verbs. They are separate entries
        /// resolved one at a time.
        /// </summary>
        public static string MainReportLabelsForm_DoDelete_Es_ist_nicht_möglich_Standardbezeichnungen_zu_löschen
        {
            get
            {
                return ResourceManager.GetString("MainReportLabelsForm_DoDelete_Es_ist_nicht_möglich_Standardbezeichnungen_zu_löschen", resourceCulture);
            }
        }

        public static string MainReportLabelsForm_DoEdit_Es_ist_nicht_möglich_Standardbezeichnungen_zu_bearbeiten
        {
            get
            {
                return ResourceManager.GetString("MainReportLabelsForm_DoEdit_Es_ist_nicht_möglich_Standardbezeichnungen_zu_bearbeiten", resourceCulture);
            }
        }

        /// <summary>
        /// The ä in Ausgewählte is part of the key and must match the stored entry.
        /// </summary>
        public static string MainReportLabelsForm_ShowEditForm_Ausgewählte_Berichtsbezeichnung_fehlt
        {
            get
            {
                return ResourceManager.GetString("MainReportLabelsForm_ShowEditForm_Ausgewählte_Berichtsbezeichnung_fehlt", resourceCulture);
            }
        }

        /// <summary>
        /// This key must match the stored entry exactly as it is spelled here, including every
        /// segment, or GetString returns null.
        /// </summary>
        public static string MainReportSearchForm_barButtonItemImport_ItemClick_Folgende_Bezeichnungen_wurden_nicht_importiert__weil_di_schon_als_Standardbezeichnungen_vorhanden_sind__0_
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_barButtonItemImport_ItemClick_Folgende_Bezeichnungen_wurden_nicht_importiert__weil_di_schon_als_Standardbezeichnungen_vorhanden_sind__0_", resourceCulture);
            }
        }

        /// <summary>
        /// The key's spelling must match the resource entry exactly; the lookup does no correction
        /// of any kind.
        /// </summary>
        public static string MainReportSearchForm_barButtonItemImport_ItemClick_Report___0___erfolgreich_importiwrt
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_barButtonItemImport_ItemClick_Report___0___erfolgreich_importiwrt", resourceCulture);
            }
        }

        /// <summary>
        /// The remove and add favourite keys are looked up separately. A missing one returns null
        /// only for that menu text.
        /// </summary>
        public static string MainReportSearchForm_CreateFavoritMenu_Aus_Favoriten_entfernen
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_CreateFavoritMenu_Aus_Favoriten_entfernen", resourceCulture);
            }
        }

        /// <summary>
        /// The ü in hinzufügen must match the stored key character for character.
        /// </summary>
        public static string MainReportSearchForm_CreateFavoritMenu_Zu_Favoriten_hinzufügen
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_CreateFavoritMenu_Zu_Favoriten_hinzufügen", resourceCulture);
            }
        }

        public static string MainReportSearchForm_MainReportSearchForm_Auswertungen
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_MainReportSearchForm_Auswertungen", resourceCulture);
            }
        }

        /// <summary>
        /// Like every accessor here, this one returns whatever culture resolves first for the key,
        /// or null if no culture defines it.
        /// </summary>
        public static string MainReportSearchForm_UpdateTitle_Favoriten
        {
            get
            {
                return ResourceManager.GetString("MainReportSearchForm_UpdateTitle_Favoriten", resourceCulture);
            }
        }
    }
}
