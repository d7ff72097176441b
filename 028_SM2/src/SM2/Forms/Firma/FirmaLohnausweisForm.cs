/*
 * Edits the company-wide wage-statement defaults: the statement type, three flag boxes, three
 * canton-and-date pairs, the checked list of participation cases and two four-language texts. The
 * load handler fetches the defaults from NLA2Dao into _lohnausweisModel. ToUI copies that field
 * into the editors, FromUI replaces it with a new model built from the editors, and SaveModel
 * writes it back. The load must therefore come before ToUI, and FromUI before SaveModel. The
 * FirmaStruct arguments are not read. ValidateUI flags half-filled canton/date pairs, and the Rz52
 * box locks or unlocks the expense pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Extensions;
using CommonsUI.UIModel;
using DevExpress.XtraEditors.Controls;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using Canton = Commons.Canton;
using LohnausweisTyp = Commons.LohnausweisTyp;

namespace SM2.Forms.Firma
{
    internal partial class FirmaLohnausweisForm : ModelControlBase<FirmaStruct>
    {
        /// <summary>
        /// Both services are resolved from the Bootstrapper container when the form is constructed.
        /// </summary>
        private readonly NLA2Dao _nla2Dao = Bootstrapper.GetInstance<NLA2Dao>();
        private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();

        /// <summary>
        /// The four participation cases offered in the checked combo. The designer sets each item's
        /// MitBeteiligungOhneStEinkommen property as the combo's value member, so checked items map
        /// directly back to the enum.
        /// </summary>
        private readonly List<MitBeteiligungOhneStEinkommenItem> _mitarbeiterBeteiligungItems =
            new List<MitBeteiligungOhneStEinkommenItem>
            {
                new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.AnwartschaftlicheRechte),
                new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.Veräusserungssperre),
                new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.NichtBewertbareOptionen),
                new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.NichtBörsenkotiertOderGesperrt)
            };

        /// <summary>
        /// Model shared by the load handler, ToUI, FromUI and SaveModel. It stays null until the
        /// load handler runs outside design mode.
        /// </summary>
        private LohnausweisModel _lohnausweisModel;

        public FirmaLohnausweisForm()
        {
            InitializeComponent();

            //Wegleitungs Link
            string urlLang = _paramConfig.GetLohnausweisUrl(Commons.CultureInfoProvider.GetCurrent().Language);
            // DevExpress label markup: the link target is the URL for the current UI language, and
            // the visible text is the localized guide title. hyperlinkLabelControl1_HyperlinkClick
            // opens it.
            hyperlinkLabelControl1.Text = "<href=" + urlLang + ">" + Properties.Resources.Wegleitung_zum_Lohnausweis + "</href>";
            hyperlinkLabelControl1.ToolTip = Properties.Resources.Wegleitung_zum_Lohnausweis;

            multiLanguageBemerkungen.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
            multiLanguagetextEditWeitGehalt14.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);

            //werte bind
            comboBoxEditMABetohneSteEink.Properties.DataSource = _mitarbeiterBeteiligungItems;
            // Starts the combo with nothing checked; ToUI sets the real check states later.
            comboBoxEditMABetohneSteEink.SetEditValue(null);
            comboBoxEditMABetohneSteEink.RefreshEditValue();

            // Clearing a canton also clears its date. Otherwise a lone date would remain, and
            // CheckComboPairs would flag the now-empty canton.
            cantonSelectorMitBeteiligung.SelectionChanged(sel =>
                {
                    if (sel == null)
                    {
                        dateEditMitBeteiligung.EditValue = null;
                    }
                }
            );

            cantonSelectorExpat.SelectionChanged(
                sel =>
                {
                    if (sel == null)
                    {
                        dateEditExpatKanton.EditValue = null;
                    }
                }
            );

            cantonSelectorSpesen.SelectionChanged(
                sel =>
                {
                    if (sel == null)
                    {
                        dateEditSpesenKanton.EditValue = null;
                    }
                }
            );
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing pair. Later pairs are then not
        /// re-checked and keep their previous ErrorText until the earlier pair passes.
        /// </summary>
        public override bool ValidateUI()
        {
            return CheckComboPairs(cantonSelectorSpesen, dateEditSpesenKanton)
                && CheckComboPairs(cantonSelectorExpat, dateEditExpatKanton)
                   &&
                   CheckComboPairs(cantonSelectorMitBeteiligung,
                                                               dateEditMitBeteiligung);
        }

        /// <summary>
        /// Moves focus onto labelControl22, a label, away from the input editors.
        /// </summary>
        public override void ClearFocus()
        {
            labelControl22.Focus();
        }

        /// <summary>
        /// Reads _lohnausweisModel rather than the parameter, so FirmaLohnausweisForm_Load must
        /// already have filled that field.
        /// </summary>
        public override void ToUI(FirmaStruct _lohnausweisModel1)
        {
            // The enum's integer value is used as the radio index, so enum order has to match item
            // order. FromUI maps back through the selected item's Value instead.
            radioGroupLohnausweis.SelectedIndex = (int)_lohnausweisModel.LohnausweisTyp;
            checkEditF.Checked = _lohnausweisModel.F_UnentBefoerderung;
            checkEditG.Checked = _lohnausweisModel.G_Kantinenverpflegung;
            // Setting Checked raises CheckedChanged when the value changes, which enables or
            // disables the expense pair before it is filled below.
            checkEditRz52.Checked = _lohnausweisModel.Rz52eingehalten;

            // Each multi-language item packs four separate model strings, one per language; FromUI
            // unpacks them with Get.
            var f1 = new MultiLanguageItem("StellWeitGehalt14").Add(Language.DE, _lohnausweisModel.GehaltNebenleistungen)
                                                              .Add(Language.FR, _lohnausweisModel.GehaltNebenleistungenFR)
                                                              .Add(Language.IT, _lohnausweisModel.GehaltNebenleistungenIT)
                                                              .Add(Language.EN, _lohnausweisModel.GehaltNebenleistungenEN);
            multiLanguagetextEditWeitGehalt14.MultiLanguageItem = f1;

            // A null approval leaves that pair's editors as they are. Otherwise the stored integer
            // KantonKey is cast to the Canton enum.
            if (_lohnausweisModel.SpesenReglementGenehmigung != null)
            {
                cantonSelectorSpesen.Value = (Canton)_lohnausweisModel.SpesenReglementGenehmigung.KantonKey;
                dateEditSpesenKanton.DateTime = _lohnausweisModel.SpesenReglementGenehmigung.Date;
            }

            if (_lohnausweisModel.ExpatriateGenehmigung != null)
            {
                cantonSelectorExpat.Value = (Canton)_lohnausweisModel.ExpatriateGenehmigung.KantonKey;
                dateEditExpatKanton.DateTime = _lohnausweisModel.ExpatriateGenehmigung.Date;
            }

            if (_lohnausweisModel.MitarbBeteilugungGenehmigung != null)
            {
                cantonSelectorMitBeteiligung.Value = (Canton)_lohnausweisModel.MitarbBeteilugungGenehmigung.KantonKey;
                dateEditMitBeteiligung.DateTime = _lohnausweisModel.MitarbBeteilugungGenehmigung.Date;
            }

            // Picks the items whose enum appears in the model's list; a null or empty list picks
            // none. The query is evaluated lazily in the foreach below.
            IEnumerable<MitBeteiligungOhneStEinkommenItem> comboFill = _mitarbeiterBeteiligungItems.Where(x =>
                _lohnausweisModel.MitBeteiligungOhneStEinkommen.IsNotNullOrEmpty() &&
                _lohnausweisModel.MitBeteiligungOhneStEinkommen.Contains(x.MitBeteiligungOhneStEinkommen));

            // Clears every check first so checks from an earlier ToUI call do not survive.
            foreach (CheckedListBoxItem item in comboBoxEditMABetohneSteEink.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }

            foreach (MitBeteiligungOhneStEinkommenItem f in comboFill)
            {
                // A value with no matching combo item is skipped.
                CheckedListBoxItem findItemByValue = comboBoxEditMABetohneSteEink.Properties.Items.FindItemByValue(f.MitBeteiligungOhneStEinkommen);
                if (findItemByValue != null)
                {
                    findItemByValue.CheckState = CheckState.Checked;
                }

            }
            // Rebuilds the edit value from the check states so the text and tooltip show the
            // checked cases.
            comboBoxEditMABetohneSteEink.RefreshEditValue();
            comboBoxEditMABetohneSteEink.ToolTip = comboBoxEditMABetohneSteEink.EditValue.ToString();

            var f2 = new MultiLanguageItem("FirmaBemerkung").Add(Language.DE, _lohnausweisModel.Bemerkungen)
                                                              .Add(Language.FR, _lohnausweisModel.BemerkungenFR)
                                                              .Add(Language.IT, _lohnausweisModel.BemerkungenIT)
                                                              .Add(Language.EN, _lohnausweisModel.BemerkungenEN);
            multiLanguageBemerkungen.MultiLanguageItem = f2;
        }

        /// <summary>
        /// Builds a fresh LohnausweisModel into _lohnausweisModel for SaveModel; the model argument
        /// is not written.
        /// </summary>
        public override void FromUI(FirmaStruct model)
        {
            KantonGenehmigung spesenReglementGenehmigung = null;
            // An approval is created only when both the date and the canton are set; a half-filled
            // pair is stored as null. If ValueAsInt yields null, the key becomes 0.
            if (dateEditSpesenKanton.EditValue != null && cantonSelectorSpesen.Value != null)
            {
                spesenReglementGenehmigung = new KantonGenehmigung
                {
                    Date = dateEditSpesenKanton.DateTime,
                    KantonKey = cantonSelectorSpesen.ValueAsInt ?? 0
                };
            }

            KantonGenehmigung expatriateGenehmigung = null;
            if (dateEditExpatKanton.EditValue != null && cantonSelectorExpat.Value != null)
            {
                expatriateGenehmigung = new KantonGenehmigung
                {
                    Date = dateEditExpatKanton.DateTime,
                    KantonKey = cantonSelectorExpat.ValueAsInt ?? 0
                };
            }

            KantonGenehmigung mitarbBeteilugungGenehmigung = null;
            if (dateEditMitBeteiligung.EditValue != null && cantonSelectorMitBeteiligung.Value != null)
            {
                mitarbBeteilugungGenehmigung = new KantonGenehmigung
                {
                    Date = dateEditMitBeteiligung.DateTime,
                    KantonKey = cantonSelectorMitBeteiligung.ValueAsInt ?? 0
                };
            }

            // MitarbeiterStelleKey is always FIRMA_STD, which marks this as the company default
            // rather than a per-position record. The type is the Value of the selected radio item
            // cast to LohnausweisTyp.
            _lohnausweisModel = new LohnausweisModel
            {
                MitarbeiterStelleKey = LohnausweisModel.FIRMA_STD,
                LohnausweisTyp = (LohnausweisTyp)radioGroupLohnausweis.Properties.Items[radioGroupLohnausweis.SelectedIndex].Value,
                F_UnentBefoerderung = checkEditF.Checked,
                G_Kantinenverpflegung = checkEditG.Checked,
                Rz52eingehalten = checkEditRz52.Checked,
                GehaltNebenleistungen = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.DE),
                GehaltNebenleistungenFR = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.FR),
                GehaltNebenleistungenIT = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.IT),
                GehaltNebenleistungenEN = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.EN),
                SpesenReglementGenehmigung = spesenReglementGenehmigung,
                ExpatriateGenehmigung = expatriateGenehmigung,
                MitarbBeteilugungGenehmigung = mitarbBeteilugungGenehmigung,
                MitBeteiligungOhneStEinkommen = GetMABetohneSteEinkSelection(),
                Bemerkungen = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.DE),
                BemerkungenFR = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.FR),
                BemerkungenIT = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.IT),
                BemerkungenEN = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.EN)
            };
        }

        /// <summary>
        /// Persists whatever FromUI last built into _lohnausweisModel, passing null as the second
        /// argument.
        /// </summary>
        public override void SaveModel(FirmaStruct model)
        {
            _nla2Dao.Save(_lohnausweisModel, null);
        }

        private void FirmaLohnausweisForm_Load(object sender, EventArgs e)
        {
            // Skipping the DAO call in the designer keeps the form loadable there.
            if (DesignMode)
            {
                return;
            }
            _lohnausweisModel = _nla2Dao.GetFirmaDefaultsAsModel();
        }

        /// <summary>
        /// Casts each checked item's Value back to the enum; with nothing checked the list is
        /// empty, not null.
        /// </summary>
        private List<MitBeteiligungOhneStEinkommen> GetMABetohneSteEinkSelection()
        {
            var values =
                comboBoxEditMABetohneSteEink.Properties.Items.Where(x => x.CheckState == CheckState.Checked).Select(
                    x => (MitBeteiligungOhneStEinkommen)x.Value);

            return values.ToList();
        }

        /// <summary>
        /// Error rules apply only while both editors are enabled. With a date but no canton, the
        /// selector gets the error; with a canton but no date, the date gets it. Both empty or both
        /// filled is valid, and in every other case the old error text is cleared.
        /// </summary>
        private bool CheckComboPairs(SM2.UserControls.CantonSelector selector, DevExpress.XtraEditors.DateEdit dateEdit)
        {
            bool valid = true;
            if (selector.Enabled && selector.Value == null && dateEdit.Enabled && dateEdit.EditValue != null)
            {
                selector.ErrorText = Properties.Resources.XtraFormFirma_Feldmussausgeflltsein;
                valid = false;
            }
            else
            {
                selector.ErrorText = null;
            }

            if (selector.Enabled && selector.Value != null && dateEdit.Enabled && dateEdit.EditValue == null)
            {
                dateEdit.ErrorText = Properties.Resources.XtraFormFirma_Feldmussausgeflltsein;
                valid = false;
            }
            else
            {
                dateEdit.ErrorText = null;
            }

            return valid;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Helper.OpenUri(Resources.LohnAusweisWegleitungUrl);
        }

        /// <summary>
        /// Ignored while the box itself is disabled.
        /// </summary>
        private void checkEditRz52_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEditRz52.Enabled)
            {
                return;
            }

            // Checking Rz52 disables the expense canton and date. Because CheckComboPairs ignores
            // disabled editors, that pair then always passes validation.
            cantonSelectorSpesen.Enabled = dateEditSpesenKanton.Enabled = !checkEditRz52.Checked;

            if (!checkEditRz52.Checked)
            {
                return;
            }

            // When checked, the expense pair is emptied, so FromUI stores no expense approval.
            cantonSelectorSpesen.Value = null;
            dateEditSpesenKanton.EditValue = null;
        }

        /// <summary>
        /// Marks the link visited and opens the target embedded in the label markup through the
        /// shell.
        /// </summary>
        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            hyperlinkLabelControl1.LinkVisited = true;
            System.Diagnostics.Process.Start(e.Link);
        }
    }
}
