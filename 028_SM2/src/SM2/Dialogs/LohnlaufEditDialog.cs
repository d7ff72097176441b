/*
 * Edits one payroll run model in a dialog. Setting the Lohnlauf property stores the model, reloads
 * the non-deleted special-run templates and shows the values through ToUI; reading the property
 * runs FromUI, which copies the controls back into the same model. Apply runs ValidateUI, which
 * checks that the settlement date is present, then compares it with the latest calculated run, the
 * current run and the other runs of the same year, and requires a template when the special-run
 * box is ticked. Editors are enabled or locked from the run's year data and calculations, and a
 * checkbox copies the settlement date into the other three dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.Forms;
using CommonsUI.Properties;
using CommonsUI.UIModel;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Dao;
using SM2.BIZ;
using SM2.UIModel;
using SM2.Forms;

namespace SM2.Dialogs
{
    public partial class LohnlaufEditDialog : XtraForm
    {
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly SpezLohnlaufTemplateDao _spezLohnlaufTemplateDao = Bootstrapper.GetInstance<SpezLohnlaufTemplateDao>();
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly ValidationProvider _validationProvider;
        private LohnlaufUIModel _model;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Only non-deleted templates, reloaded on every assignment of Lohnlauf; it serves as the
        /// lookup's data source in ToUI.
        /// </summary>
        private List<SpezLohnlaufTemplate> _templates = new();

        public LohnlaufEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            multiLanguageInputControlKürzel.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.TextBox).MaxLength(10);
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.MemoEdit).MaxLength(50);
            // Only the settlement date is mandatory; the other three dates may stay empty and are
            // stored as DateTime.MinValue.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlAbrechnungsDatum, dateEditAbrechnungsdatum, new MandatoryValidationRule<BaseEdit, BaseControl>());
            labelControlLLAktiv.Visible = false;

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nName();
        }

        /// <summary>
        /// The getter has a side effect: it overwrites _model from the controls before returning
        /// it, so every read reflects the current input.
        /// </summary>
        public LohnlaufUIModel Lohnlauf
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                _templates = _spezLohnlaufTemplateDao.GetModels(CriteriaOperator.Parse("Deleted = 0"));
                ToUI(_model);
            }
        }

        private bool ValidateUI()
        {
            // Old error texts are cleared first, so a message left from an earlier attempt does
            // not linger once the input is corrected.
            gridLookUpEditSpezLLs.ErrorText = null;
            dateEditAbrechnungsdatum.ErrorText = null;

            _validationProvider.ClearAllErrors();
            var valid = _validationProvider.IsValid();
            // A missing settlement date ends validation here, because every date rule below needs
            // a value to compare.
            if (!valid) return false;

            var lohnlaufe = _jahrDao.GetBerechneteLLDesc();
            // The first entry is taken as the latest calculated run; an empty list gives null, and
            // this rule is skipped.
            var latest = lohnlaufe.FirstOrDefault();

            // Both sides go through the same TimeZeroPlusOneSecond normalization, so they are
            // compared on equal terms. The rule binds only new runs (Id <= 0); for example,
            // picking the 15th while the latest calculated run is on the 31st of that month is
            // rejected, and the message shows the later date.
            if (latest != null && dateEditAbrechnungsdatum.DateTime.TimeZeroPlusOneSecond() <
                latest.abrechnungsdatum.TimeZeroPlusOneSecond() && _model.Id <= 0)
            {
                dateEditAbrechnungsdatum.ErrorText =
                    string.Format(
                        Properties.Resources
                            .XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete_LL,
                        $"{latest.abrechnungsdatum:dd.MM.yyyy}");
                valid = false;
            }
            else if (dateEditAbrechnungsdatum.DateTime.TimeZeroPlusOneSecond() <
                     SM2.BIZ.Lohnlauf.GetAbrechnungsDatum().TimeZeroPlusOneSecond()
                     && !Convert.ToBoolean(Lohnlauf?.aktiv))
            {
                dateEditAbrechnungsdatum.ErrorText = Properties.Resources.LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_darf_nicht_vor_dem_aktuellen_Lohnlauf_sein;
                valid = false;
            }
            else if (Exists(dateEditAbrechnungsdatum.DateTime))
            {
                dateEditAbrechnungsdatum.ErrorText = Properties.Resources.LohnlaufEditDialog_ValidateUI_Abrechnungsdatum_existiert_bereits__bitte_ein_anderes_Datum_auswählen;
                valid = false;
            }

            // This check runs apart from the date rules, so a date error and a missing-template
            // error can both appear.
            if (checkEditSpezLL.Checked)
            {
                var selectedTemplate = GetSelectedTemplate();
                if (selectedTemplate == null)
                {
                    gridLookUpEditSpezLLs.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Only runs in the same year as the candidate are loaded, so matching month and day means
        /// the same calendar day. The model's own Id is excluded: editing run 7 on its unchanged
        /// date gives false, while a new run (Id 0) on run 7's date gives true.
        /// </summary>
        private bool Exists(DateTime dateTime)
        {
            var allLohnlaufs = _lohnlaufDao.GetAlleLLImJahr(dateTime.Year);
            return allLohnlaufs.Any(x =>
                x.abrechnungsdatum.Month == dateTime.Month &&
                x.abrechnungsdatum.Day == dateTime.Day &&
                x.Id != _model.Id);
        }

        private LohnlaufUIModel FromUI()
        {
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Deutsch);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Franzoesisch);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italienisch);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Englisch);

            _model.Kürzel0 = multiLanguageInputControlKürzel.MultiLanguageItem.Get(Language.Deutsch);
            _model.Kürzel1 = multiLanguageInputControlKürzel.MultiLanguageItem.Get(Language.Franzoesisch);
            _model.Kürzel2 = multiLanguageInputControlKürzel.MultiLanguageItem.Get(Language.Italienisch);
            _model.Kürzel3 = multiLanguageInputControlKürzel.MultiLanguageItem.Get(Language.Englisch);

            // An empty editor becomes DateTime.MinValue; GetNullDateIfMin turns that back into an
            // empty editor on display.
            _model.abrechnungsdatum = dateEditAbrechnungsdatum.EditValue as DateTime? ?? DateTime.MinValue;
            _model.fibudatum = dateEditFibudatum.EditValue as DateTime? ?? DateTime.MinValue;
            _model.unterschriftsdatum = dateEditUnterschriftsdatum.EditValue as DateTime? ?? DateTime.MinValue;
            _model.valutadatum = dateEditValutaDatum.EditValue as DateTime? ?? DateTime.MinValue;
            // The betrifftdatum field has no editor of its own and always mirrors the settlement
            // date.
            _model.betrifftdatum = _model.abrechnungsdatum;

            // When the box is unchecked, the link is cleared even if the lookup still holds a
            // template. When it is checked with nothing selected, the result is null, and
            // ValidateUI reports that case on Apply.
            _model.fk_lohnlauf_template = checkEditSpezLL.Checked
                ? GetSelectedTemplate()?.Id
                : null;

            return _model;
        }

        private void ToUI(LohnlaufUIModel ll)
        {
            // Setting null first makes the next assignment a real change of value, even when the
            // same list instance is passed again.
            gridLookUpEditSpezLLs.Properties.DataSource = null;
            gridLookUpEditSpezLLs.Properties.DataSource = _templates;

            UpdateControlStatus(ll);

            // This must follow UpdateControlStatus because it overrides that method's setting for
            // this editor. The settlement date stays editable only while the run has no
            // calculations, or when there is no model.
            dateEditAbrechnungsdatum.Enabled = ll == null || _jahrDao.GetLLBerechnungen(ll.key_Lohnlauf).Any() == false;
            dateEditAbrechnungsdatum.EditValue = GetNullDateIfMin(ll?.abrechnungsdatum);
            dateEditFibudatum.EditValue = GetNullDateIfMin(ll?.fibudatum);
            dateEditUnterschriftsdatum.EditValue = GetNullDateIfMin(ll?.unterschriftsdatum);
            dateEditValutaDatum.EditValue = GetNullDateIfMin(ll?.valutadatum);

            // Convert.ToBoolean(null) is false, so the active badge is hidden when there is no
            // model.
            labelControlLLAktiv.Visible = Convert.ToBoolean(ll?.aktiv);

            checkEditSpezLL.Checked = ll?.fk_lohnlauf_template != null;

            if (checkEditSpezLL.Checked)
            {
                // The template is fetched by Id from the DAO and set as the edit value, because
                // GetSelectedTemplate accepts only a SpezLohnlaufTemplate object there.
                var selectedTemplate = _spezLohnlaufTemplateDao.GetModel(Convert.ToInt32(ll?.fk_lohnlauf_template));
                gridLookUpEditSpezLLs.EditValue = selectedTemplate;
            }

            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.Deutsch, ll?.Bezeichnung0.SecureTrim())
                .Add(Language.Franzoesisch, ll?.Bezeichnung1.SecureTrim())
                .Add(Language.Italienisch, ll?.Bezeichnung2.SecureTrim())
                .Add(Language.Englisch, ll?.Bezeichnung3.SecureTrim());

            multiLanguageInputControlKürzel.MultiLanguageItem = new MultiLanguageItem("Kürzel")
                .Add(Language.Deutsch, ll?.Kürzel0.SecureTrim())
                .Add(Language.Franzoesisch, ll?.Kürzel1.SecureTrim())
                .Add(Language.Italienisch, ll?.Kürzel2.SecureTrim())
                .Add(Language.Englisch, ll?.Kürzel3.SecureTrim());

            // Setting Checked above raises CheckedChanged only when the value changes, so the
            // handler is called directly to keep the lookup's enabled state in step.
            checkEditSpezLL_CheckedChanged(null, null);
        }

        private SpezLohnlaufTemplate? GetSelectedTemplate()
        {
            // Any other edit value, including null, counts as no selection.
            if (gridLookUpEditSpezLLs.EditValue is SpezLohnlaufTemplate selectedTemplate)
            {
                return selectedTemplate;
            }

            return null;
        }

        private void UpdateControlStatus(LohnlaufUIModel? ll)
        {
            // Inputs are editable only for an existing model without year data; a null model locks
            // them all.
            var status = ll != null && !SM2.BIZ.Lohnlauf.HatJahresDaten(ll.key_Lohnlauf);

            multiLanguageInputControlBezeichnung.Enabled =
                multiLanguageInputControlKürzel.Enabled =
                    dateEditAbrechnungsdatum.Enabled =
                        dateEditFibudatum.Enabled =
                            dateEditUnterschriftsdatum.Enabled =
                                dateEditValutaDatum.Enabled =
                                    checkEditFuerAlleUebernehmen.Enabled = status;
        }

        /// <summary>
        /// SqlDateTime.MinValue (1753-01-01) is treated as empty as well.
        /// </summary>
        private DateTime? GetNullDateIfMin(DateTime? dateTime) =>
            dateTime == DateTime.MinValue || dateTime == (DateTime)SqlDateTime.MinValue ? null : dateTime;

        private void simpleButtonCancel_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // The validation step runs ValidateUI, which sets the error texts on the editors.
            // Assigning the model back through the setter reloads the templates and redraws the
            // controls from the saved values.
            new UIAction(FormUtils.MainForm, "Lohnlauf speichern", _ =>
                {
                    DialogResult = DialogResult.OK;
                    Lohnlauf = FromUI();
                })
                .NoWaitForm()
                .Validate(_ => ValidateUI())
                .Execute();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            // The designer has no model or DAO context, so loading stops here.
            if (DesignMode) return;

            // Reading Lohnlauf runs FromUI, so the model takes the controls' values before ToUI
            // shows them again.
            ToUI(Lohnlauf);
        }

        private void checkEditSpezLL_CheckedChanged(object sender, EventArgs e)
        {
            gridLookUpEditSpezLLs.Enabled = checkEditSpezLL.Checked;
        }

        private void dateEditAbrechnungsdatum_EditValueChanged(object sender, EventArgs e)
        {
            // While the box is ticked, every change to the settlement date overwrites the
            // accounting, value and signature dates.
            if (checkEditFuerAlleUebernehmen.Checked)
            {
                dateEditFibudatum.EditValue = dateEditValutaDatum.EditValue = dateEditUnterschriftsdatum.EditValue = dateEditAbrechnungsdatum.EditValue;
            }
        }

        private void checkEditFuerAlleUebernehmen_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box copies the date at once. Unticking leaves the copied values in
            // place, because the handler copies only while the box is checked.
            dateEditAbrechnungsdatum_EditValueChanged(null, null);
        }

        private void gridLookUpEditSpezLLs_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var item = e.Value as SpezLohnlaufTemplate;
            // Values that are not templates keep the lookup's default text.
            if (item != null)
            {
                e.DisplayText = GetName(item, CultureInfoProvider.GetCurrent().Language);
            }
        }

        private string GetName(SpezLohnlaufTemplate item, Language language)
        {
            // The indexes follow FromUI's language order (0 German, 1 French, 2 Italian, 3
            // English); any other language falls back to Name0.
            return language switch
            {
                Language.Deutsch => item.Name0,
                Language.Franzoesisch => item.Name1,
                Language.Italienisch => item.Name2,
                Language.Englisch => item.Name3,
                _ => item.Name0
            };
        }
    }
}
