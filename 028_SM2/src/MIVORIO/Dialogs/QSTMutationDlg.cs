/*
 * A modal form that edits one mutation entry for an employee. Assigning QstMutation fills the
 * controls through ToUI. Changing the type combo refills the reason list and enables or disables
 * the canton field. The accept button validates, copies the controls back into the model with
 * FromUI and saves a persistence object in an XPO unit of work. The combos hold display texts
 * taken from two enum-to-text dictionaries, and looking a selected text back up turns it into an
 * enum value. QstMutation must be set before the dialog is accepted, because FromUI and the save
 * path read the model.
 */
using System;
using System.Linq;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using Commons;
using SM2.UIModel;
using SM2.BIZ.Dao;

namespace SM2.Dialogs
{
    internal partial class QstMutationDlg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The model passed in through QstMutation; FromUI changes this same instance and returns
        /// it.
        /// </summary>
        private QstMutationModel _qstMutationModel;
        /// <summary>
        /// These DAOs are resolved from the container once for each dialog instance, when the
        /// fields are initialized.
        /// </summary>
        private readonly MitarbQstDao _mitarbQstDao = Bootstrapper.GetInstance<MitarbQstDao>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Each enum member maps to its display text. A selection is turned back into an enum by
        /// searching for its text, so the texts within one dictionary must be distinct.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Enum, string> _mutationsGrundItems = Commons.Utils.GetDisplayValues(typeof(QSTMutationsGrund));
        private readonly System.Collections.Generic.Dictionary<Enum, string> _mutationsTypItems = Commons.Utils.GetDisplayValues(typeof(QSTMutationTyp));

        public QstMutationDlg()
        {
            // The designer fills the combos with resource items; they are replaced below with the
            // dictionary texts so that the text lookups in FromUI and the type handler find a
            // match.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            xtraUserControlLL1.UseDefaultLLOnly();
            // The canton controls are always visible; the type handler decides whether they are
            // enabled.
            labelControlKt.Visible = imageComboBoxEditKanton.Visible = true;

            comboBoxEditMutationsTyp.Properties.Items.Clear();
            comboBoxEditMutationsTyp.EditValue = null;
            // Indexing throws KeyNotFoundException if an enum member has no display value.
            comboBoxEditMutationsTyp.Properties.Items.Add(_mutationsTypItems[QSTMutationTyp.Eintritt]);
            comboBoxEditMutationsTyp.Properties.Items.Add(_mutationsTypItems[QSTMutationTyp.Austritt]);
            comboBoxEditMutationsTyp.Properties.Items.Add(_mutationsTypItems[QSTMutationTyp.Mutation]);
           

            // The reason list stays empty until a type is chosen, because the type handler fills
            // it for each type.
            comboBoxEditMutationsGrund.Properties.Items.Clear();
            comboBoxEditMutationsGrund.EditValue = null;
        }

        public QstMutationModel QstMutation
        {
            get { return _qstMutationModel; }
            // The setter pushes the value to the controls at once, so a null model fails inside
            // ToUI.
            set
            {
                _qstMutationModel = value;
                ToUI(_qstMutationModel);
            }
        }

        private void ToUI(QstMutationModel mutation)
        {
            // Existing records (key greater than 0) show their own payroll run; new records
            // default to the current run key.
            xtraUserControlLL1.SetValue(mutation.Key_mitarbQst > 0 ? mutation.fk_lohnlauf.key_Lohnlauf : Lohnlauf.AktuellerKey);

            // A missing valid-from date falls back to the first day of the accounting month, e.g.
            // 17 March gives 1 March. A MinValue result leaves the editor empty, so validation
            // will ask for a date.
            var date = mutation.Gueltig_ab ?? Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();
            if (date != DateTime.MinValue)
            {
                dateEditVon.EditValue = date;
            }
            if (mutation.Typ != null)
            {
                // Setting the type fires the type handler, which clears the reason list, the
                // reason value and the canton. For that reason the reason and the canton are set
                // after the type.
                comboBoxEditMutationsTyp.SelectedItem = _mutationsTypItems[mutation.Typ];
            }
            if (mutation.Grund != null)
            {
                comboBoxEditMutationsGrund.SelectedItem = _mutationsGrundItems[mutation.Grund];
            }
            // An empty canton becomes null so the editor shows nothing.
            imageComboBoxEditKanton.EditValue = mutation.Kanton.IsNullOrEmpty() ? null : (object)mutation.Kanton;
            // For leave-only mutations the user cannot change the type.
            if (_qstMutationModel.OnlyLeave)
            {
                comboBoxEditMutationsTyp.ReadOnly = true;
            }
        }

        private QstMutationModel FromUI()
        {
            _qstMutationModel.fk_lohnlauf = Lohnlauf.DataClass(xtraUserControlLL1.GetValue());
            // When the panel is enabled, ValidateUI has already required a date.
            _qstMutationModel.Gueltig_ab = dateEditVon.DateTime;
            // With no matching text, FirstOrDefault yields a default pair whose Key is null, so
            // the cast gives null.
            _qstMutationModel.Typ = (QSTMutationTyp?)_mutationsTypItems.FirstOrDefault(x => x.Value == (String)comboBoxEditMutationsTyp.SelectedItem).Key;
            _qstMutationModel.Grund = (QSTMutationsGrund?)_mutationsGrundItems.FirstOrDefault(x => x.Value == (String)comboBoxEditMutationsGrund.SelectedItem).Key;
            // Texts shorter than two characters are stored as empty, e.g. the "*" placeholder that
            // ValidateUI rejects.
            _qstMutationModel.Kanton = imageComboBoxEditKanton.Text.Length > 1 ? imageComboBoxEditKanton.Text : string.Empty;
            // The check box is read-only in the designer, so the user cannot change this value
            // here.
            _qstMutationModel.Gesendet = checkEditUbermittelt.Checked;
            return _qstMutationModel;
        }

        private bool ValidateUI()
        {
            // Every check runs, so all faulty fields show their error text at once instead of
            // stopping at the first.
            var result = true;
            // When the panel is disabled, no check is made and the dialog passes.
            if (panelControl1.Enabled)
            {
                if (dateEditVon.EditValue == null)
                {
                    dateEditVon.ErrorText = Resources.QstMutation_Validate_Bitte_Datum_erfassen;
                    result = false;
                }
                if (comboBoxEditMutationsTyp.SelectedItem == null)
                {
                    comboBoxEditMutationsTyp.ErrorText = Resources.QstMutation_Validate_Bitte_Typ_erfassen;
                    result = false;
                }
                if (comboBoxEditMutationsGrund.SelectedItem == null)
                {
                    comboBoxEditMutationsGrund.ErrorText = Resources.QstMutation_Validate_Bitte_Grund_erfassen;
                    result = false;
                }
                // The canton is required only while its controls are enabled, which the type
                // handler allows for every type except Mutation.
                if (labelControlKt.Enabled && imageComboBoxEditKanton.Enabled)
                {
                    if (string.IsNullOrWhiteSpace(imageComboBoxEditKanton.Text) || imageComboBoxEditKanton.Text == "*")
                    {
                        imageComboBoxEditKanton.ErrorText = Resources.QstMutation_Validate_Bitte_Kanton_wählen;
                        result = false;
                    }
                }

                // Month ends are compared, so any day up to the end of the accounting month
                // passes. With an accounting date of 15 March, 31 March passes, but 1 April fails
                // because 30 April is after 31 March.
                if (dateEditVon.DateTime.LastDayOfMonth() > Lohnlauf.Abrechnungsdatum.LastDayOfMonth())
                {
                    dateEditVon.ErrorText = Resources.DatumDarfNichtGrösserAlsDerMeldemonatSein;
                    result = false;
                }
            }

            return result;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void simpleButtonAccept_Click(object sender, EventArgs e)
        {
            // Invalid input keeps the dialog open, with the errors shown on the fields.
            if (!ValidateUI()) return;
            DialogResult = System.Windows.Forms.DialogResult.OK;

            _qstMutationModel = FromUI();

            using (var u = new DevExpress.Xpo.UnitOfWork())
            {
                // If no record has this key, a new one is created in the same unit of work.
                var mitarbQst = _mitarbQstDao.ByPk(u, _qstMutationModel.Key_mitarbQst) ?? new sal_mitarbQstELM(u);
                // The employee and payroll run are loaded again inside u so that every object
                // assigned to the record belongs to this session.
                var mitarb = _mitarbeiterDao.ByPK(_qstMutationModel.FK_Mitarbeiter.key_mitarbeiter, u);
                var lohnlauf = _lohnlaufDao.ByPk(u, _qstMutationModel.fk_lohnlauf.Id);
                mitarbQst.Typ = (int?)_qstMutationModel.Typ;
                mitarbQst.Kanton = _qstMutationModel.Kanton;
                mitarbQst.FK_Mitarbeiter = mitarb;
                mitarbQst.Gesendet = _qstMutationModel.Gesendet;
                mitarbQst.Grund = (int?)_qstMutationModel.Grund;
                mitarbQst.fk_lohnlauf = lohnlauf;
                // A missing date falls back to the accounting date itself, not to the first day of
                // its month as in ToUI.
                mitarbQst.Gueltig_ab = _qstMutationModel.Gueltig_ab ?? Lohnlauf.Abrechnungsdatum;
                mitarbQst.fk_qstort = _qstMutationModel.fk_qstort;
                u.Save(mitarbQst);
                // Nothing is stored until the commit; leaving the using block disposes the unit of
                // work.
                u.CommitTransaction();
            }
        }

        /// <summary>
        /// Returns null when nothing is selected, otherwise the enum whose display text matches, or
        /// null if none does.
        /// </summary>
        private static Enum GetSelection(string selectedItem, System.Collections.Generic.Dictionary<Enum, string> enumMapping)
        {
            if (selectedItem==null)
                return null;
            return enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
        }

        private void QstKorrekturEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
        }

        private void comboBoxEditMutationsTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditMutationsTyp.SelectedItem == null)
                return;
            
            // The cast is to a non-nullable enum, so the selected text must be one of the type
            // texts.
            var mutationsTyp = (QSTMutationTyp)_mutationsTypItems.FirstOrDefault(x => x.Value == (String)comboBoxEditMutationsTyp.SelectedItem).Key;
            // The reasons and the canton are reset on every type change, so a value chosen under
            // the previous type cannot carry over.
            comboBoxEditMutationsGrund.Properties.Items.Clear();
            comboBoxEditMutationsGrund.EditValue = null;
            imageComboBoxEditKanton.EditValue = null;
            if (mutationsTyp.Equals(QSTMutationTyp.Eintritt))
            {
                labelControlMutGrund.Text = Resources.QstMutation_comboBoxEditMutationsTyp_SelectedIndexChanged_Eintrittsgrund;
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Eintritt_ohne_Quellensteuer]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Eintritt_mit_Quellensteuer]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Eintritt_kantonswechsel]);
                // Only the entry type gets the model's canton back; for the leave type it stays
                // cleared.
                if(!string.IsNullOrWhiteSpace(_qstMutationModel.Kanton))
                    imageComboBoxEditKanton.EditValue = _qstMutationModel.Kanton;
            }
            else if (mutationsTyp.Equals(QSTMutationTyp.Austritt))
            {
                labelControlMutGrund.Text = Resources.QstMutation_Austrittsgrund;
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_wegen_Erreichung_des_Rentenalters]);
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_wegen_Todesfall]);
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_wegen_Arbeitgeberwechsel]);
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_wegen_Kantonswechsel]);
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_wegen_Ausweisung]);
                comboBoxEditMutationsGrund.Properties.Items.Add(
                    _mutationsGrundItems[QSTMutationsGrund.Austritt_nach_Tarifwechsel]);
            }
            else if (mutationsTyp.Equals(QSTMutationTyp.Mutation))
            {
                labelControlMutGrund.Text = Resources.QstMutation_comboBoxEditMutationsTyp_SelectedIndexChanged_Mutationsgrund;
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_B_auf_A]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_B_auf_C]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_B_auf_A_mit_Kinderabzigen]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_A_auf_B]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_C_auf_B]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_A_auf_C]);
                comboBoxEditMutationsGrund.Properties.Items.Add(_mutationsGrundItems[QSTMutationsGrund.Wechsel_von_C_auf_A]);
            }
            // For Mutation the canton is disabled and read-only, which also makes ValidateUI skip
            // the canton check.
            labelControlKt.Enabled = imageComboBoxEditKanton.Enabled = !mutationsTyp.Equals(QSTMutationTyp.Mutation);
            imageComboBoxEditKanton.ReadOnly = !imageComboBoxEditKanton.Enabled;
        }
    }
}
