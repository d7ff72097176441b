/*
 * Lets a user edit a company's payslip remarks in four languages, using two rich-text editors. One
 * editor is bound to a separate remarks record loaded through a DAO, and the other to per-language
 * static text fields on the company model. Before a language switch the editors' text is stored
 * for the language still selected, and after it they are refilled for the new one. SaveModel
 * writes the remarks record and then the company.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.UserControls;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.Firma
{
    internal class FirmaLohnblattBemerkungen : ModelControlBase<FirmaStruct>
    {
        /// <summary>
        /// Remarks record shared by the handlers below; as the switches map them, Bemerkung0 to
        /// Bemerkung3 hold the DE, FRA, ITA and ENG texts. It is replaced both by ToUI and by the
        /// Load handler.
        /// </summary>
        private LohnblattbemerkungenStruct _lohnblattbemerkungen;
        private IContainer components;
        private CheckEdit checkEditImmerAnzeigen;
        private DateEdit dateEditVortragenbis;
        private RichEditControl richEditControlLohnblattBemerkungen;
        private LabelControl labelControl57;
        private RichEditControl richEditControlStatisch;
        private LanguageSelector languageSelector1;
        private LabelControl labelControl14;
        private LabelControl labelControlLohnblattbemerkungen;
        private LabelControl labelControl1;
        private readonly global::SM2.BIZ.Firma _firmaDao = Bootstrapper.GetInstance<global::SM2.BIZ.Firma>();
        private readonly LohnblattBemerkungen _lohnblattBemerkungenDao = Bootstrapper.GetInstance<LohnblattBemerkungen>();

        public FirmaLohnblattBemerkungen()
        {
            InitializeComponent();
            // Runs while the old language is still selected, so the editors' text is stored under
            // that language before they are refilled; without it, edits made before a switch would
            // be lost.
            languageSelector1.BeforeChanging(ci =>
                {
                    SetTextOnModel(Current, languageSelector1.GetSelected().Language);
                }
            );
            // Fills both editors with the newly selected language's texts; a language outside the
            // four cases leaves them unchanged.
            languageSelector1.AfterSelection(ci =>
            {
                switch (ci.Language)
                {
                    
                    case Language.DE:
                        richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung0.SecureTrim();
                        richEditControlStatisch.RtfText = Current.loblattbemerkstatischDE.SecureTrim();
                        break;

                    case Language.FRA:
                        richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung1.SecureTrim();
                        richEditControlStatisch.RtfText = Current.loblattbemerkstatischFRA.SecureTrim();
                        break;

                    case Language.ITA:
                        richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung2.SecureTrim();
                        richEditControlStatisch.RtfText = Current.loblattbemerkstatischITA.SecureTrim();
                        break;

                    case Language.ENG:
                        richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung3.SecureTrim();
                        richEditControlStatisch.RtfText = Current.loblattbemerkstatischENG.SecureTrim();
                        break;
                }
            });
        }
        /// <summary>
        /// Copies both editors back into Current and the remarks record, keyed by the selector's
        /// current selection.
        /// </summary>
        private void SetTextOnModel(FirmaStruct model, Language language)
        {
            switch (languageSelector1.GetSelected().Language)
            {
                case Language.DE:
                    Current.loblattbemerkstatischDE = richEditControlStatisch.RtfText;
                    _lohnblattbemerkungen.Bemerkung0 = richEditControlLohnblattBemerkungen.RtfText;
                    break;

                case Language.FRA:
                    Current.loblattbemerkstatischFRA = richEditControlStatisch.RtfText;
                    _lohnblattbemerkungen.Bemerkung1 = richEditControlLohnblattBemerkungen.RtfText;
                    break;

                case Language.ITA:
                    Current.loblattbemerkstatischITA = richEditControlStatisch.RtfText;
                    _lohnblattbemerkungen.Bemerkung2 = richEditControlLohnblattBemerkungen.RtfText;
                    break;

                case Language.ENG:
                    Current.loblattbemerkstatischENG = richEditControlStatisch.RtfText;
                    _lohnblattbemerkungen.Bemerkung3 = richEditControlLohnblattBemerkungen.RtfText;
                    break;
            }
        }
        /// <summary>
        /// Parks focus on a label so that no editor or input keeps it.
        /// </summary>
        public override void ClearFocus()
        {
            labelControl14.Focus();
        }

        public override void ToUI(FirmaStruct model)
        {
            _lohnblattbemerkungen = _lohnblattBemerkungenDao.Get(model.key_firma, LohnblattBemerkung.Firma);
            // Checked only for a non-null, non-zero value: null or 0 leaves the box unchecked and
            // 1 checks it; a missing record also leaves it unchecked.
            checkEditImmerAnzeigen.Checked = _lohnblattbemerkungen?.immeranzeigen != null && _lohnblattbemerkungen.immeranzeigen != 0;
            dateEditVortragenbis.EditValue = _lohnblattbemerkungen?.vortragenbis;
            // The editors get their text only in the AfterSelection handler; here the selection is
            // set to the logged-in user's language.
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)SessionManager.Current.LoggedInUser.Language));
        }

        public override void FromUI(FirmaStruct model)
        {
            _lohnblattbemerkungen.vortragenbis = (DateTime?)dateEditVortragenbis.EditValue;
            // Stored as 1 when checked and 0 otherwise, matching the reading in ToUI.
            _lohnblattbemerkungen.immeranzeigen = checkEditImmerAnzeigen.Checked ? 1 : 0;
            // Texts of languages edited earlier were already stored on switching, so only the
            // visible language is flushed here.
            SetTextOnModel(model, languageSelector1.GetSelected().Language);
        }

        public override void SaveModel(FirmaStruct model)
        {
            // The remarks record is written under the session's company; the static texts travel
            // with the company model in the next save.
            _lohnblattBemerkungenDao.Set(SessionManager.Current.Firma, LohnblattBemerkung.Firma, _lohnblattbemerkungen);
            _firmaDao.Save(model);
        }

        private void FirmaLohnblattBemerkungen_Load(object sender, EventArgs e)
        {
            // In the designer the handler returns before any data access.
            if (DesignMode)
                return;
            _lohnblattbemerkungen = _lohnblattBemerkungenDao.Get(SessionManager.Current.Firma, LohnblattBemerkung.Firma);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirmaLohnblattBemerkungen));
            checkEditImmerAnzeigen = new CheckEdit();
            dateEditVortragenbis = new DateEdit();
            richEditControlLohnblattBemerkungen = new RichEditControl();
            labelControl57 = new LabelControl();
            richEditControlStatisch = new RichEditControl();
            languageSelector1 = new LanguageSelector();
            labelControl14 = new LabelControl();
            labelControlLohnblattbemerkungen = new LabelControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)checkEditImmerAnzeigen.Properties).BeginInit();
            ((ISupportInitialize)dateEditVortragenbis.Properties).BeginInit();
            ((ISupportInitialize)dateEditVortragenbis.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // checkEditImmerAnzeigen
            // 
            resources.ApplyResources(checkEditImmerAnzeigen, "checkEditImmerAnzeigen");
            checkEditImmerAnzeigen.Name = "checkEditImmerAnzeigen";
            checkEditImmerAnzeigen.Properties.Caption = resources.GetString("checkEditImmerAnzeigen.Properties.Caption");
            // 
            // dateEditVortragenbis
            // 
            resources.ApplyResources(dateEditVortragenbis, "dateEditVortragenbis");
            dateEditVortragenbis.Name = "dateEditVortragenbis";
            dateEditVortragenbis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVortragenbis.Properties.Buttons"))});
            dateEditVortragenbis.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            dateEditVortragenbis.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditVortragenbis.Properties.CalendarTimeProperties.NullValuePrompt");
            dateEditVortragenbis.Properties.NullValuePrompt = resources.GetString("dateEditVortragenbis.Properties.NullValuePrompt");
            // 
            // richEditControlLohnblattBemerkungen
            // 
            richEditControlLohnblattBemerkungen.ActiveViewType = RichEditViewType.Draft;
            resources.ApplyResources(richEditControlLohnblattBemerkungen, "richEditControlLohnblattBemerkungen");
            richEditControlLohnblattBemerkungen.Appearance.Text.Options.UseFont = true;
            richEditControlLohnblattBemerkungen.LayoutUnit = DocumentLayoutUnit.Pixel;
            richEditControlLohnblattBemerkungen.Name = "richEditControlLohnblattBemerkungen";
            richEditControlLohnblattBemerkungen.Options.AutoCorrect.CorrectTwoInitialCapitals = true;
            richEditControlLohnblattBemerkungen.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            // 
            // labelControl57
            // 
            resources.ApplyResources(labelControl57, "labelControl57");
            labelControl57.Name = "labelControl57";
            // 
            // richEditControlStatisch
            // 
            richEditControlStatisch.ActiveViewType = RichEditViewType.Draft;
            resources.ApplyResources(richEditControlStatisch, "richEditControlStatisch");
            richEditControlStatisch.LayoutUnit = DocumentLayoutUnit.Pixel;
            richEditControlStatisch.Name = "richEditControlStatisch";
            richEditControlStatisch.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            // 
            // languageSelector1
            // 
            languageSelector1.ErrorText = "";
            resources.ApplyResources(languageSelector1, "languageSelector1");
            languageSelector1.Name = "languageSelector1";
            languageSelector1.NotifyEnabled = true;
            // 
            // labelControl14
            // 
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.Name = "labelControl14";
            // 
            // labelControlLohnblattbemerkungen
            // 
            resources.ApplyResources(labelControlLohnblattbemerkungen, "labelControlLohnblattbemerkungen");
            labelControlLohnblattbemerkungen.Appearance.Font = (Font)resources.GetObject("labelControlLohnblattbemerkungen.Appearance.Font");
            labelControlLohnblattbemerkungen.Appearance.Options.UseFont = true;
            labelControlLohnblattbemerkungen.Name = "labelControlLohnblattbemerkungen";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Name = "labelControl1";
            // 
            // FirmaLohnblattBemerkungen
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(richEditControlStatisch);
            Controls.Add(labelControl1);
            Controls.Add(checkEditImmerAnzeigen);
            Controls.Add(labelControlLohnblattbemerkungen);
            Controls.Add(richEditControlLohnblattBemerkungen);
            Controls.Add(dateEditVortragenbis);
            Controls.Add(languageSelector1);
            Controls.Add(labelControl14);
            Controls.Add(labelControl57);
            Name = "FirmaLohnblattBemerkungen";
            Load += new EventHandler(FirmaLohnblattBemerkungen_Load);
            ((ISupportInitialize)checkEditImmerAnzeigen.Properties).EndInit();
            ((ISupportInitialize)dateEditVortragenbis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditVortragenbis.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
