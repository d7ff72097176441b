/*
 * Edits the calculation settings of one LohnartModel: rounding, obligation flags, BVG type and
 * factor, the annual evaluation type, two formulas checked by IParser, and a grid of linked basis
 * items. ToUI copies the model into the controls and then replays the change handlers, so that
 * visibility, icons and read-only state match the loaded values. FromUI writes the controls back,
 * ValidateUI decides whether a save may go ahead, and SaveModel persists through the Lohnart DAO.
 * The grid controller is created in the Load handler, so ToUI must not run before the control has
 * loaded. Models flagged Standard are shown read-only in most parts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using SM2.Forms;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
    internal class LoaBerechnungForm : ModelControlBase<LohnartModel>
    {
        /// <summary>
        /// All three services are resolved from the Bootstrapper when the control is constructed,
        /// and every instance keeps them for its lifetime.
        /// </summary>
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly LohnartIndivBasen _lohnartIndivBasenDao = Bootstrapper.GetInstance<LohnartIndivBasen>();
        private readonly IParser _parser = Bootstrapper.GetInstance<IParser>();

        /// <summary>
        /// Stays null until LoaBerechnungForm_Load runs; ToUI calls Refresh on it.
        /// </summary>
        private GridWithActionsController<IndividualBaseSalaryItem> _basisLohnartenController;

        /// <summary>
        /// The enum values equal the item positions in radioGroupBvgType, so SelectedIndex can be
        /// compared with them directly; -1 means no choice.
        /// </summary>
        private enum BvgType
        {
            VORAUSSICHTLICH = 0,
            RÜCKWIRKEND = 1
        }

        public LoaBerechnungForm()
        {
            InitializeComponent();
        }

        public override bool ValidateUI()
        {
            // Errors from an earlier attempt are cleared first, so only the problems of the
            // current attempt are shown.
            spinEditFaktorBVG.ErrorText = null;
            radioGroupBvgType.ErrorText = null;

            // A BVG-liable wage type needs a BVG type; index -1 means nothing is selected.
            if (checkEditBVGPflichtig.Checked && radioGroupBvgType.SelectedIndex == -1)
            {
                radioGroupBvgType.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            // The factor is only checked when the spin edit is enabled and the anticipated type is
            // chosen. For example, a value of 14 fails here, while 12 and 13 pass.
            if (spinEditFaktorBVG.Enabled && IsVoraussichtlich() &&
                Convert.ToInt32(spinEditFaktorBVG.Value) != 12 && Convert.ToInt32(spinEditFaktorBVG.Value) != 13)
            {
                spinEditFaktorBVG.ErrorText = Resources.XtraFormLohnart_Wert12oder13erwartet;
                return false;
            }

            // Formula syntax errors only warn. Answering Yes continues to the next check, so a
            // formula with errors can still be saved.
            if (!_parser.CheckSyntax(xtraUserControlSyntaxHighlightAnsatz.Text, out FormulaError error))
                if (
                    XtraMessageBox.Show(
                        Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Ansatzformel_hat_Fehler__wollen_Sie_trotzdem_speichern_,
                        Resources.General_Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;

            if (!_parser.CheckSyntax(xtraUserControlSyntaxHighlightEinheit.Text, out error))
                if (
                    XtraMessageBox.Show(
                        Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Einheitformel_hat_Fehler__wollen_Sie_trotzdem_speichern_,
                        Resources.General_Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;


            return true;
        }

        public override void ClearFocus()
        {
            // Moves focus off every editor onto a plain label.
            labelControl12.Focus();
        }

        private System.Collections.Generic.List<IndividualBaseSalaryItem> LoadBasisLohnarten()
        {
            // Without a current model there is no key to query, so the grid gets an empty list.
            if (Current != null)
                return _lohnartIndivBasenDao.GetList(Current.Key_Lohnart);
            else
                return new System.Collections.Generic.List<IndividualBaseSalaryItem>();
        }

        public override void ToUI(LohnartModel model)
        {
            // Basis items cannot be added to a Standard wage type.
            barButtonItemAdd.Enabled = !Current.Standard;

            // The stored rounding code is translated to a radio position by ConvertToIndex, not
            // used as an index directly.
            radioGroupRundung.SelectedIndex = ConvertToIndex(model.rundung);

            // Reloads the grid through LoadBasisLohnarten for the current model.
            _basisLohnartenController.Refresh();

            spinEditRundung.Value = Convert.ToDecimal(model.aufabrundungsdelta);
            // The integer flags map 1 to checked; any other value, including 0, shows as
            // unchecked.
            checkEditAHV.Checked = (model.b_pflichtahv == 1);
            checkEditALV.Checked = (model.b_pflichtalv == 1);
            checkEditSUVA.Checked = (model.b_pflichtsuva == 1);
            checkEditUVGZ.Checked = (model.b_pflichtuvgz == 1);
            checkEditSteuer.Checked = (model.b_pflichtsteuer == 1);
            checkEditKTG.Checked = (model.b_pflichtktg == 1);
            checkEditBVGPflichtig.Checked = (model.b_pflichtbvg == 1);
            checkEditBetrag.Checked = (model.b_betrag == 1);
            checkEditAbzug.Checked = (model.b_abzug == 1);
            checkEditNichtrechnen.Checked = (model.b_nichtrechnen == 1);
            checkEditHilfslohnart.Checked = (model.b_hilfslohnart == 1);
            checkEditBasislohnart.Checked = (model.b_basislohnart == 1);
            checkEditConsiderCHTageJahr.Checked = model.ConsiderCHTageJahr;
            checkEditEinheitKorrigierbar.Checked = model.b_einheitenable == 1;
            checkEditAnsatzKorrigierbar.Checked = model.b_ansatzenable == 1;

            // A nonzero b_BVGRueck selects the retroactive item. The handler called further down
            // may reset this to -1 when the BVG box is unchecked.
            radioGroupBvgType.SelectedIndex = Convert.ToBoolean(model.b_BVGRueck) ? (int)BvgType.RÜCKWIRKEND : (int)BvgType.VORAUSSICHTLICH;
            spinEditFaktorBVG.Value = Convert.ToDecimal(model.FaktorBVG);

            comboBoxEditJahresauswertung.EditValue = Convert.ToInt32(model.TypJahresAuswertung);

            xtraUserControlSyntaxHighlightAnsatz.Text = model.ansatz;
            xtraUserControlSyntaxHighlightEinheit.Text = model.einheit;

            // The handlers are called directly with null arguments because setting values in code
            // does not trigger these clicks. This sets the syntax icons for the loaded formulas
            // and applies the BVG visibility rules.
            simpleButtonCheckSyntaxAnsatz_Click(null, null);
            simpleButtonCheckSyntaxEinheit_Click(null, null);
            // The order matters here. This handler hides the factor unconditionally, and the next
            // one shows it again only for the anticipated type.
            checkEditBVGPflichtig_CheckedChanged(null, null);
            radioGroupBvgType_SelectedIndexChanged(null, null);

            // Called after checkEditSteuer has been set, because the QST state depends on that
            // box.
            UpdateQstTypState(model);

            // Standard wage types lock the obligation panel, the control group, both formula
            // editors, their check buttons and grid editing.
            UIHelper.SetReadonly(panelControlPflicht, model.Standard);
            UIHelper.SetReadonly(groupControlSteuerung, model.Standard);

            xtraUserControlSyntaxHighlightEinheit.Readonly(model.Standard);
            xtraUserControlSyntaxHighlightAnsatz.Readonly(model.Standard);

            simpleButtonCheckSyntaxAnsatz.Enabled = !model.Standard;
            simpleButtonCheckSyntaxEinheit.Enabled = !model.Standard;
            
            gridViewBasisLohnarten.OptionsBehavior.Editable = !model.Standard;

        }

        protected override void SetControlsReadonly(bool readonlyFlag)
        {
            base.SetControlsReadonly(readonlyFlag);

            // Sonderfälle
            qstTypControl.Readonly(readonlyFlag);
        }

        protected override void AfterLoading(bool readOnly)
        {
            base.AfterLoading(readOnly);
        }

        private void UpdateQstTypState(LohnartModel model)
        {
            // Read-only follows the model's Standard flag. The field is mandatory only while tax
            // liability is checked.
            qstTypControl.Readonly(model.Standard);
            qstTypControl.SetMandatory(checkEditSteuer.Checked);

            // When tax is checked, the model's QstTyp is used, with 1 as the fallback for null.
            // When it is unchecked, the value is forced to 1. Because the event handlers pass
            // Current, the value comes from the stored model, not from the control.
            qstTypControl.Value = (QSTTyp)(checkEditSteuer.Checked ? model.QstTyp ?? 1 : 1);
        }

        public override void FromUI(LohnartModel model)
        {
            // ConvertFromIndex reverses the mapping used in ToUI. For example, radio position 3 is
            // stored as rundung 1.
            model.rundung = ConvertFromIndex(radioGroupRundung.SelectedIndex);
            model.aufabrundungsdelta = Convert.ToDouble(spinEditRundung.Value);
            model.b_pflichtahv = checkEditAHV.Checked ? 1 : 0;
            model.b_pflichtalv = checkEditALV.Checked ? 1 : 0;
            model.b_pflichtsuva = checkEditSUVA.Checked ? 1 : 0;
            model.b_pflichtuvgz = checkEditUVGZ.Checked ? 1 : 0;
            model.b_pflichtsteuer = checkEditSteuer.Checked ? 1 : 0;
            model.b_pflichtktg = checkEditKTG.Checked ? 1 : 0;
            model.b_pflichtbvg = checkEditBVGPflichtig.Checked ? 1 : 0;
            model.b_betrag = checkEditBetrag.Checked ? 1 : 0;
            model.b_abzug = checkEditAbzug.Checked ? 1 : 0;
            model.b_nichtrechnen = checkEditNichtrechnen.Checked ? 1 : 0;
            model.b_hilfslohnart = checkEditHilfslohnart.Checked ? 1 : 0;
            model.b_basislohnart = checkEditBasislohnart.Checked ? 1 : 0;
            model.b_einheitenable = checkEditEinheitKorrigierbar.Checked ? 1 : 0;
            model.b_ansatzenable = checkEditAnsatzKorrigierbar.Checked ? 1 : 0;

            // An empty selection (-1) is stored as 0, the same as the anticipated type.
            model.b_BVGRueck = IsRückwirkend() ? 1 : 0;
            // The factor is kept only for the anticipated type; the retroactive type and no
            // selection both store 0.
            model.FaktorBVG = IsVoraussichtlich() ? Convert.ToInt32(spinEditFaktorBVG.Value) : 0;

            model.TypJahresAuswertung = Convert.ToInt32(comboBoxEditJahresauswertung.EditValue);

            model.ansatz = xtraUserControlSyntaxHighlightAnsatz.Text;
            model.einheit = xtraUserControlSyntaxHighlightEinheit.Text;
            // Always writes a QST type. When tax is unchecked, UpdateQstTypState has already set
            // it to 1.
            model.QstTyp = Convert.ToInt32(qstTypControl.Value);
            model.ConsiderCHTageJahr = checkEditConsiderCHTageJahr.Checked;
        }

        public override void SaveModel(LohnartModel model)
        {
            // Wurde eine Standardlohnart kopiert, wird (soll) ein neuer Datensatz gespeichert werden,
            // wird eine Lohnart verändert danach OriginalKey = LOA_KEY
            if (model.OriginalKey == -1)
            {
                // The true argument saves the copy as a new record. OriginalKey is then set to the
                // new key, so the next save takes the update branch.
                _lohnartDao.Save(model.GetLohnartStruct(), true);
                Current.OriginalKey = model.Key_Lohnart;
            }
            else
            {
                // Only a model whose OriginalKey equals its own key is updated. Any other key
                // combination saves nothing here.
                if (model.OriginalKey == model.Key_Lohnart)
                {
                    _lohnartDao.Save(model.GetLohnartStruct(), false);
                }
            }
        }

        private bool IsVoraussichtlich()
        {
            return Convert.ToInt32(radioGroupBvgType.SelectedIndex) == (int)BvgType.VORAUSSICHTLICH;
        }

        private bool IsRückwirkend()
        {
            return Convert.ToInt32(radioGroupBvgType.SelectedIndex) == (int)BvgType.RÜCKWIRKEND;
        }

        private void LoaBerechnungForm_Load(object sender, EventArgs e)
        {
            // The Visual Studio designer also raises Load; this guard skips the data and session
            // access there.
            if (DesignMode)
            {
                return;
            }

            // Replaces the placeholder strings loaded by the designer with real
            // TypJahresAuswertung values. FromUI converts these values to int.
            comboBoxEditJahresauswertung.Properties.Items.Clear();
            comboBoxEditJahresauswertung.Properties.Items.AddRange(Enum.GetValues(typeof(TypJahresAuswertung)));

            // The controller binds the basis grid. It inserts rows through a dialog, deletes them
            // through the DAO and loads them with LoadBasisLohnarten, using the logged-in user's
            // name.
            _basisLohnartenController = (GridWithActionsController<IndividualBaseSalaryItem>)new GridWithActionsController<IndividualBaseSalaryItem>(gridControlBasisLohnarten, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsertBasis)
                .DeleteAction(barButtonItemDelete, DoDeleteBasis)
                .UseI18nViewDecorator(x => x
                    .UseI18nBezeichnung())
                .DataSourceAction(LoadBasisLohnarten)
                .FocusedRowChangedAction((i, item) =>
                {
                    // When no row is focused (for example, in an empty grid), deleting is not
                    // possible.
                    if (!gridViewBasisLohnarten.IsValidRowHandle(i))
                    {
                        barButtonItemDelete.Enabled = false;
                        return;
                    }
                    barButtonItemDelete.Enabled = CanDelete(Current, item);
                })
                .Initialize(true);
        }


        private void checkEditBVGPflichtig_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking BVG liability hides the type selection and clears it, so FromUI then
            // stores neither retroactive nor a factor.
            radioGroupBvgType.Visible = checkEditBVGPflichtig.Checked;
            if (!checkEditBVGPflichtig.Checked)
                radioGroupBvgType.SelectedIndex = -1;

            labelControlfaktorBVG.Visible = spinEditFaktorBVG.Visible = false;
        }

        private void radioGroupBvgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The factor field and its label are visible only while the anticipated type is
            // selected.
            labelControlfaktorBVG.Visible = spinEditFaktorBVG.Visible = IsVoraussichtlich();
        }

        private void simpleButtonCheckSyntaxEinheit_Click(object sender, EventArgs e)
        {
            // On success the button shows a completed icon with no tooltip. On failure it shows an
            // error badge, puts the parser message in the tooltip and moves the editor's selection
            // to the error column.
            if (_parser.CheckSyntax(xtraUserControlSyntaxHighlightEinheit.Text, out FormulaError error))
            {
                simpleButtonCheckSyntaxEinheit.ImageOptions.SvgImage = Resources.Completed;
                simpleButtonCheckSyntaxEinheit.ToolTip = string.Empty;
            }
            else
            {
                simpleButtonCheckSyntaxEinheit.ImageOptions.SvgImage = Resources.ErrorBadge;
                simpleButtonCheckSyntaxEinheit.ToolTip = error.Message;
                xtraUserControlSyntaxHighlightEinheit.SelectText = error.Column;
            }
        }

        private void simpleButtonCheckSyntaxAnsatz_Click(object sender, EventArgs e)
        {
            if (_parser.CheckSyntax(xtraUserControlSyntaxHighlightAnsatz.Text, out FormulaError error))
            {
                simpleButtonCheckSyntaxAnsatz.ImageOptions.SvgImage = Resources.Completed;
                simpleButtonCheckSyntaxAnsatz.ToolTip = string.Empty;
            }
            else
            {
                simpleButtonCheckSyntaxAnsatz.ImageOptions.SvgImage = Resources.ErrorBadge;
                simpleButtonCheckSyntaxAnsatz.ToolTip = error.Message;
                xtraUserControlSyntaxHighlightAnsatz.SelectText = error.Column;
            }
        }

        private void comboBoxEditJahresauswertung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // String items, such as the designer placeholders, keep their text. Enum items show
            // the description returned by Commons.Utils.GetDescription.
            if (e.Value != null && !(e.Value is string)) e.DisplayText = Commons.Utils.GetDescription((TypJahresAuswertung)e.Value);
        }

        private void radioGroupRundung_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = radioGroupRundung.SelectedIndex;

            // Positions 2 and 3 (stored codes 0 and 1) take a delta. Positions 0 and 1 (null and
            // code 2) disable the field and reset it to 0.
            spinEditRundung.Enabled = (index == 2 || index == 3);

            if (index == 0 || index == 1)
            {
                spinEditRundung.EditValue = 0;
            }
        }

        private void checkEditSteuer_CheckedChanged(object sender, EventArgs e)
        {
            // Both the Checked and the Enabled change recompute the QST state from Current.
            UpdateQstTypState(Current);
        }

        private void checkEditSteuer_EnabledChanged(object sender, EventArgs e)
        {
            UpdateQstTypState(Current);
        }

        private bool CanDelete(LohnartModel model, IndividualBaseSalaryItem item)
        {
            // The basis wage type is looked up before the Standard checks. A non-Standard wage
            // type may delete any basis item, while a Standard one may delete only items whose
            // basis wage type is not Standard.
            var basisLohnart = _lohnartDao.DataStru(item.LohnartBasisKey.Value);

            if (!model.Standard)
            {
                return true;
            }

            if (basisLohnart.Standard)
            {
                return false;
            }
            return true;
        }

        private IndividualBaseSalaryItem DoInsertBasis()
        {
            // The new item is prefilled with the current wage type's key. Cancelling the dialog
            // returns null, which the insert action receives in place of an item.
            var dialog = new Dialogs.IndividualBaseSalaryItemEditDialog
            {
                Model = new IndividualBaseSalaryItem
                {
                    LohnartKey = Current.Key_Lohnart
                }
            };

            if (dialog.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
            {
                return dialog.Model;
            }

            return null;
        }

        private void DoDeleteBasis(IndividualBaseSalaryItem item)
        {
            _lohnartIndivBasenDao.Delete(item);
        }

        /// <summary>
        /// Maps a stored rounding code to a radio position: null to 0, 0 to 2, 1 to 3 and 2 to 1.
        /// Any other code falls back to 0, the same position as null.
        /// </summary>
        private int ConvertToIndex(int? rundung)
        {
            if (!rundung.HasValue)
                return 0;

            if (rundung.HasValue && rundung == 0)
                return 2;

            if (rundung.HasValue && rundung == 1)
                return 3;

            if (rundung.HasValue && rundung == 2)
                return 1;

            return 0;
        }

        /// <summary>
        /// The inverse of ConvertToIndex: position 0 gives null, 1 gives 2, 2 gives 0 and 3 gives
        /// 1. An unknown index, including -1, gives null.
        /// </summary>
        private int? ConvertFromIndex(int index) => index switch
        {
            0 => null,
            1 => 2,
            2 => 0,
            3 => 1,
            _ => null,
        };

        protected override void Dispose(bool disposing)
        {
            // The designer container owns barManager1, so disposing it releases the toolbar too.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-created controls. The handlers and ToUI above refer to them by these names.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditBVGPflichtig;
        private DevExpress.XtraEditors.LabelControl labelControlfaktorBVG;
        private DevExpress.XtraEditors.SpinEdit spinEditFaktorBVG;
        private DevExpress.XtraEditors.CheckEdit checkEditSteuer;
        private DevExpress.XtraEditors.CheckEdit checkEditUVGZ;
        private DevExpress.XtraEditors.CheckEdit checkEditSUVA;
        private DevExpress.XtraEditors.CheckEdit checkEditKTG;
        private DevExpress.XtraEditors.CheckEdit checkEditALV;
        private DevExpress.XtraEditors.CheckEdit checkEditAHV;
        private DevExpress.XtraEditors.SpinEdit spinEditRundung;
        private DevExpress.XtraEditors.GroupControl groupControlSteuerung;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditJahresauswertung;
        private DevExpress.XtraEditors.CheckEdit checkEditBasislohnart;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit checkEditNichtrechnen;
        private DevExpress.XtraEditors.CheckEdit checkEditAbzug;
        private DevExpress.XtraEditors.CheckEdit checkEditHilfslohnart;
        private DevExpress.XtraEditors.CheckEdit checkEditBetrag;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckSyntaxEinheit;
        private DevExpress.XtraEditors.CheckEdit checkEditEinheitKorrigierbar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckSyntaxAnsatz;
        private DevExpress.XtraEditors.CheckEdit checkEditAnsatzKorrigierbar;
        private SM2.UserControls.XtraUserControlSyntaxHighlight xtraUserControlSyntaxHighlightEinheit;
        private SM2.UserControls.XtraUserControlSyntaxHighlight xtraUserControlSyntaxHighlightAnsatz;
        private SM2.UserControls.QstTypControl qstTypControl;
        private DevExpress.XtraEditors.LabelControl labelControlQstTyp;
        private DevExpress.XtraEditors.CheckEdit checkEditConsiderCHTageJahr;
        private DevExpress.XtraEditors.RadioGroup radioGroupRundung;
        private DevExpress.XtraGrid.GridControl gridControlBasisLohnarten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasisLohnarten;
        private DevExpress.XtraEditors.RadioGroup radioGroupBvgType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditKs;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartBasisKey;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung01;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlRundung;
        private DevExpress.XtraEditors.LabelControl labelControlPflicht;
        private DevExpress.XtraEditors.LabelControl labelControlBasis;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.PanelControl panelControlPflicht;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Builds the layout from the resource file and connects the event handlers used above. The
        /// grid view starts non-editable, and ToUI later enables it for non-Standard models.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaBerechnungForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraUserControlSyntaxHighlightEinheit = new SM2.UserControls.XtraUserControlSyntaxHighlight();
            this.simpleButtonCheckSyntaxEinheit = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditEinheitKorrigierbar = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlSyntaxHighlightAnsatz = new SM2.UserControls.XtraUserControlSyntaxHighlight();
            this.simpleButtonCheckSyntaxAnsatz = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditAnsatzKorrigierbar = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditFaktorBVG = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditBVGPflichtig = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSteuer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUVGZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlfaktorBVG = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupBvgType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditAHV = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKTG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSUVA = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditALV = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlBasisLohnarten = new DevExpress.XtraGrid.GridControl();
            this.gridViewBasisLohnarten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLohnartBasisKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditKs = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spinEditRundung = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupRundung = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlSteuerung = new DevExpress.XtraEditors.GroupControl();
            this.checkEditBetrag = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNichtrechnen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHilfslohnart = new DevExpress.XtraEditors.CheckEdit();
            this.qstTypControl = new SM2.UserControls.QstTypControl();
            this.checkEditAbzug = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBasislohnart = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsiderCHTageJahr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlQstTyp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditJahresauswertung = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRundung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPflicht = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBasis = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlPflicht = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEinheitKorrigierbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnsatzKorrigierbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFaktorBVG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBVGPflichtig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSteuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVGZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBvgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAHV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKTG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSUVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditALV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBasisLohnarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasisLohnarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRundung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRundung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSteuerung)).BeginInit();
            this.groupControlSteuerung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNichtrechnen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHilfslohnart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbzug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBasislohnart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsiderCHTageJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditJahresauswertung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPflicht)).BeginInit();
            this.panelControlPflicht.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraUserControlSyntaxHighlightEinheit
            // 
            resources.ApplyResources(this.xtraUserControlSyntaxHighlightEinheit, "xtraUserControlSyntaxHighlightEinheit");
            this.xtraUserControlSyntaxHighlightEinheit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xtraUserControlSyntaxHighlightEinheit.Name = "xtraUserControlSyntaxHighlightEinheit";
            this.xtraUserControlSyntaxHighlightEinheit.NotifyEnabled = true;
            this.xtraUserControlSyntaxHighlightEinheit.SelectText = 0;
            // 
            // simpleButtonCheckSyntaxEinheit
            // 
            resources.ApplyResources(this.simpleButtonCheckSyntaxEinheit, "simpleButtonCheckSyntaxEinheit");
            this.simpleButtonCheckSyntaxEinheit.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonCheckSyntaxEinheit.ImageOptions.ImageIndex")));
            this.simpleButtonCheckSyntaxEinheit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCheckSyntaxEinheit.ImageOptions.SvgImage")));
            this.simpleButtonCheckSyntaxEinheit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonCheckSyntaxEinheit.Name = "simpleButtonCheckSyntaxEinheit";
            this.simpleButtonCheckSyntaxEinheit.Click += new System.EventHandler(this.simpleButtonCheckSyntaxEinheit_Click);
            // 
            // checkEditEinheitKorrigierbar
            // 
            resources.ApplyResources(this.checkEditEinheitKorrigierbar, "checkEditEinheitKorrigierbar");
            this.checkEditEinheitKorrigierbar.Name = "checkEditEinheitKorrigierbar";
            this.checkEditEinheitKorrigierbar.Properties.AutoWidth = true;
            this.checkEditEinheitKorrigierbar.Properties.Caption = resources.GetString("checkEditEinheitKorrigierbar.Properties.Caption");
            // 
            // xtraUserControlSyntaxHighlightAnsatz
            // 
            resources.ApplyResources(this.xtraUserControlSyntaxHighlightAnsatz, "xtraUserControlSyntaxHighlightAnsatz");
            this.xtraUserControlSyntaxHighlightAnsatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xtraUserControlSyntaxHighlightAnsatz.Name = "xtraUserControlSyntaxHighlightAnsatz";
            this.xtraUserControlSyntaxHighlightAnsatz.NotifyEnabled = true;
            this.xtraUserControlSyntaxHighlightAnsatz.SelectText = 0;
            // 
            // simpleButtonCheckSyntaxAnsatz
            // 
            resources.ApplyResources(this.simpleButtonCheckSyntaxAnsatz, "simpleButtonCheckSyntaxAnsatz");
            this.simpleButtonCheckSyntaxAnsatz.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonCheckSyntaxAnsatz.ImageOptions.ImageIndex")));
            this.simpleButtonCheckSyntaxAnsatz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCheckSyntaxAnsatz.ImageOptions.SvgImage")));
            this.simpleButtonCheckSyntaxAnsatz.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonCheckSyntaxAnsatz.Name = "simpleButtonCheckSyntaxAnsatz";
            this.simpleButtonCheckSyntaxAnsatz.Click += new System.EventHandler(this.simpleButtonCheckSyntaxAnsatz_Click);
            // 
            // checkEditAnsatzKorrigierbar
            // 
            resources.ApplyResources(this.checkEditAnsatzKorrigierbar, "checkEditAnsatzKorrigierbar");
            this.checkEditAnsatzKorrigierbar.Name = "checkEditAnsatzKorrigierbar";
            this.checkEditAnsatzKorrigierbar.Properties.AutoWidth = true;
            this.checkEditAnsatzKorrigierbar.Properties.Caption = resources.GetString("checkEditAnsatzKorrigierbar.Properties.Caption");
            // 
            // spinEditFaktorBVG
            // 
            resources.ApplyResources(this.spinEditFaktorBVG, "spinEditFaktorBVG");
            this.spinEditFaktorBVG.Name = "spinEditFaktorBVG";
            this.spinEditFaktorBVG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFaktorBVG.Properties.IsFloatValue = false;
            this.spinEditFaktorBVG.Properties.MaskSettings.Set("mask", "N00");
            // 
            // checkEditBVGPflichtig
            // 
            resources.ApplyResources(this.checkEditBVGPflichtig, "checkEditBVGPflichtig");
            this.checkEditBVGPflichtig.Name = "checkEditBVGPflichtig";
            this.checkEditBVGPflichtig.Properties.AutoWidth = true;
            this.checkEditBVGPflichtig.Properties.Caption = resources.GetString("checkEditBVGPflichtig.Properties.Caption");
            this.checkEditBVGPflichtig.CheckedChanged += new System.EventHandler(this.checkEditBVGPflichtig_CheckedChanged);
            // 
            // checkEditSteuer
            // 
            resources.ApplyResources(this.checkEditSteuer, "checkEditSteuer");
            this.checkEditSteuer.Name = "checkEditSteuer";
            this.checkEditSteuer.Properties.AutoWidth = true;
            this.checkEditSteuer.Properties.Caption = resources.GetString("checkEditSteuer.Properties.Caption");
            this.checkEditSteuer.CheckedChanged += new System.EventHandler(this.checkEditSteuer_CheckedChanged);
            this.checkEditSteuer.EnabledChanged += new System.EventHandler(this.checkEditSteuer_EnabledChanged);
            // 
            // checkEditUVGZ
            // 
            resources.ApplyResources(this.checkEditUVGZ, "checkEditUVGZ");
            this.checkEditUVGZ.Name = "checkEditUVGZ";
            this.checkEditUVGZ.Properties.AutoWidth = true;
            this.checkEditUVGZ.Properties.Caption = resources.GetString("checkEditUVGZ.Properties.Caption");
            // 
            // labelControlfaktorBVG
            // 
            resources.ApplyResources(this.labelControlfaktorBVG, "labelControlfaktorBVG");
            this.labelControlfaktorBVG.Name = "labelControlfaktorBVG";
            // 
            // radioGroupBvgType
            // 
            resources.ApplyResources(this.radioGroupBvgType, "radioGroupBvgType");
            this.radioGroupBvgType.Name = "radioGroupBvgType";
            this.radioGroupBvgType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupBvgType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupBvgType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupBvgType.Properties.ColumnIndent = 0;
            this.radioGroupBvgType.Properties.Columns = 1;
            this.radioGroupBvgType.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.radioGroupBvgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupBvgType.Properties.Items"), resources.GetString("radioGroupBvgType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupBvgType.Properties.Items2"), resources.GetString("radioGroupBvgType.Properties.Items3"))});
            this.radioGroupBvgType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radioGroupBvgType.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.radioGroupBvgType.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.radioGroupBvgType.SelectedIndexChanged += new System.EventHandler(this.radioGroupBvgType_SelectedIndexChanged);
            // 
            // checkEditAHV
            // 
            this.checkEditAHV.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditAHV, "checkEditAHV");
            this.checkEditAHV.Name = "checkEditAHV";
            this.checkEditAHV.Properties.AutoWidth = true;
            this.checkEditAHV.Properties.Caption = resources.GetString("checkEditAHV.Properties.Caption");
            // 
            // checkEditKTG
            // 
            resources.ApplyResources(this.checkEditKTG, "checkEditKTG");
            this.checkEditKTG.Name = "checkEditKTG";
            this.checkEditKTG.Properties.AutoWidth = true;
            this.checkEditKTG.Properties.Caption = resources.GetString("checkEditKTG.Properties.Caption");
            // 
            // checkEditSUVA
            // 
            resources.ApplyResources(this.checkEditSUVA, "checkEditSUVA");
            this.checkEditSUVA.Name = "checkEditSUVA";
            this.checkEditSUVA.Properties.AutoWidth = true;
            this.checkEditSUVA.Properties.Caption = resources.GetString("checkEditSUVA.Properties.Caption");
            // 
            // checkEditALV
            // 
            resources.ApplyResources(this.checkEditALV, "checkEditALV");
            this.checkEditALV.Name = "checkEditALV";
            this.checkEditALV.Properties.AutoWidth = true;
            this.checkEditALV.Properties.Caption = resources.GetString("checkEditALV.Properties.Caption");
            // 
            // gridControlBasisLohnarten
            // 
            resources.ApplyResources(this.gridControlBasisLohnarten, "gridControlBasisLohnarten");
            this.gridControlBasisLohnarten.DataSource = typeof(SM2.BIZ.Model.IndividualBaseSalaryItem);
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlBasisLohnarten.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlBasisLohnarten.MainView = this.gridViewBasisLohnarten;
            this.gridControlBasisLohnarten.Name = "gridControlBasisLohnarten";
            this.gridControlBasisLohnarten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditKs,
            this.repositoryItemCheckEdit1});
            this.gridControlBasisLohnarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasisLohnarten});
            // 
            // gridViewBasisLohnarten
            // 
            this.gridViewBasisLohnarten.ColumnPanelRowHeight = 35;
            this.gridViewBasisLohnarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLohnartBasisKey,
            this.colBezeichnung01,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3});
            this.gridViewBasisLohnarten.GridControl = this.gridControlBasisLohnarten;
            this.gridViewBasisLohnarten.Name = "gridViewBasisLohnarten";
            this.gridViewBasisLohnarten.OptionsBehavior.Editable = false;
            this.gridViewBasisLohnarten.OptionsBehavior.ReadOnly = true;
            this.gridViewBasisLohnarten.OptionsCustomization.AllowGroup = false;
            this.gridViewBasisLohnarten.OptionsView.ShowGroupPanel = false;
            this.gridViewBasisLohnarten.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasisLohnarten.OptionsView.ShowIndicator = false;
            this.gridViewBasisLohnarten.RowHeight = 25;
            // 
            // colLohnartBasisKey
            // 
            resources.ApplyResources(this.colLohnartBasisKey, "colLohnartBasisKey");
            this.colLohnartBasisKey.FieldName = "LohnartBasisKey";
            this.colLohnartBasisKey.MaxWidth = 120;
            this.colLohnartBasisKey.MinWidth = 100;
            this.colLohnartBasisKey.Name = "colLohnartBasisKey";
            // 
            // colBezeichnung01
            // 
            resources.ApplyResources(this.colBezeichnung01, "colBezeichnung01");
            this.colBezeichnung01.FieldName = "Bezeichnung0";
            this.colBezeichnung01.Name = "colBezeichnung01";
            // 
            // colBezeichnung1
            // 
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            // 
            // repositoryItemCheckEditKs
            // 
            resources.ApplyResources(this.repositoryItemCheckEditKs, "repositoryItemCheckEditKs");
            this.repositoryItemCheckEditKs.Name = "repositoryItemCheckEditKs";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // spinEditRundung
            // 
            resources.ApplyResources(this.spinEditRundung, "spinEditRundung");
            this.spinEditRundung.Name = "spinEditRundung";
            this.spinEditRundung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRundung.Properties.Buttons"))), resources.GetString("spinEditRundung.Properties.Buttons1"), ((int)(resources.GetObject("spinEditRundung.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditRundung.Properties.Buttons6"), resources.GetObject("spinEditRundung.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditRundung.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditRundung.Properties.Buttons9"))))});
            this.spinEditRundung.Properties.DisplayFormat.FormatString = "N2";
            this.spinEditRundung.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // radioGroupRundung
            // 
            resources.ApplyResources(this.radioGroupRundung, "radioGroupRundung");
            this.radioGroupRundung.Name = "radioGroupRundung";
            this.radioGroupRundung.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupRundung.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupRundung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupRundung.Properties.ColumnIndent = 0;
            this.radioGroupRundung.Properties.Columns = 1;
            this.radioGroupRundung.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroupRundung.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.radioGroupRundung.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRundung.Properties.Items"), resources.GetString("radioGroupRundung.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRundung.Properties.Items2"), resources.GetString("radioGroupRundung.Properties.Items3"), ((bool)(resources.GetObject("radioGroupRundung.Properties.Items4"))), resources.GetObject("radioGroupRundung.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRundung.Properties.Items6"), resources.GetString("radioGroupRundung.Properties.Items7"), ((bool)(resources.GetObject("radioGroupRundung.Properties.Items8"))), resources.GetObject("radioGroupRundung.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRundung.Properties.Items10"), resources.GetString("radioGroupRundung.Properties.Items11"), ((bool)(resources.GetObject("radioGroupRundung.Properties.Items12"))), resources.GetObject("radioGroupRundung.Properties.Items13"))});
            this.radioGroupRundung.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radioGroupRundung.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.radioGroupRundung.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.radioGroupRundung.SelectedIndexChanged += new System.EventHandler(this.radioGroupRundung_SelectedIndexChanged);
            // 
            // groupControlSteuerung
            // 
            resources.ApplyResources(this.groupControlSteuerung, "groupControlSteuerung");
            this.groupControlSteuerung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlSteuerung.Controls.Add(this.checkEditBetrag);
            this.groupControlSteuerung.Controls.Add(this.checkEditNichtrechnen);
            this.groupControlSteuerung.Controls.Add(this.checkEditHilfslohnart);
            this.groupControlSteuerung.Controls.Add(this.qstTypControl);
            this.groupControlSteuerung.Controls.Add(this.checkEditAbzug);
            this.groupControlSteuerung.Controls.Add(this.checkEditBasislohnart);
            this.groupControlSteuerung.Controls.Add(this.checkEditConsiderCHTageJahr);
            this.groupControlSteuerung.Controls.Add(this.labelControlQstTyp);
            this.groupControlSteuerung.Controls.Add(this.labelControl12);
            this.groupControlSteuerung.Controls.Add(this.comboBoxEditJahresauswertung);
            this.groupControlSteuerung.Name = "groupControlSteuerung";
            this.groupControlSteuerung.ShowCaption = false;
            // 
            // checkEditBetrag
            // 
            resources.ApplyResources(this.checkEditBetrag, "checkEditBetrag");
            this.checkEditBetrag.Name = "checkEditBetrag";
            this.checkEditBetrag.Properties.AutoWidth = true;
            this.checkEditBetrag.Properties.Caption = resources.GetString("checkEditBetrag.Properties.Caption");
            // 
            // checkEditNichtrechnen
            // 
            resources.ApplyResources(this.checkEditNichtrechnen, "checkEditNichtrechnen");
            this.checkEditNichtrechnen.Name = "checkEditNichtrechnen";
            this.checkEditNichtrechnen.Properties.AutoWidth = true;
            this.checkEditNichtrechnen.Properties.Caption = resources.GetString("checkEditNichtrechnen.Properties.Caption");
            // 
            // checkEditHilfslohnart
            // 
            resources.ApplyResources(this.checkEditHilfslohnart, "checkEditHilfslohnart");
            this.checkEditHilfslohnart.Name = "checkEditHilfslohnart";
            this.checkEditHilfslohnart.Properties.AutoWidth = true;
            this.checkEditHilfslohnart.Properties.Caption = resources.GetString("checkEditHilfslohnart.Properties.Caption");
            // 
            // qstTypControl
            // 
            this.qstTypControl.ErrorText = "";
            resources.ApplyResources(this.qstTypControl, "qstTypControl");
            this.qstTypControl.Name = "qstTypControl";
            this.qstTypControl.NotifyEnabled = true;
            this.qstTypControl.Selected = null;
            this.qstTypControl.Value = null;
            // 
            // checkEditAbzug
            // 
            resources.ApplyResources(this.checkEditAbzug, "checkEditAbzug");
            this.checkEditAbzug.Name = "checkEditAbzug";
            this.checkEditAbzug.Properties.AutoWidth = true;
            this.checkEditAbzug.Properties.Caption = resources.GetString("checkEditAbzug.Properties.Caption");
            // 
            // checkEditBasislohnart
            // 
            resources.ApplyResources(this.checkEditBasislohnart, "checkEditBasislohnart");
            this.checkEditBasislohnart.Name = "checkEditBasislohnart";
            this.checkEditBasislohnart.Properties.AutoWidth = true;
            this.checkEditBasislohnart.Properties.Caption = resources.GetString("checkEditBasislohnart.Properties.Caption");
            // 
            // checkEditConsiderCHTageJahr
            // 
            resources.ApplyResources(this.checkEditConsiderCHTageJahr, "checkEditConsiderCHTageJahr");
            this.checkEditConsiderCHTageJahr.Name = "checkEditConsiderCHTageJahr";
            this.checkEditConsiderCHTageJahr.Properties.AutoWidth = true;
            this.checkEditConsiderCHTageJahr.Properties.Caption = resources.GetString("checkEditConsiderCHTageJahr.Properties.Caption");
            // 
            // labelControlQstTyp
            // 
            resources.ApplyResources(this.labelControlQstTyp, "labelControlQstTyp");
            this.labelControlQstTyp.Name = "labelControlQstTyp";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // comboBoxEditJahresauswertung
            // 
            resources.ApplyResources(this.comboBoxEditJahresauswertung, "comboBoxEditJahresauswertung");
            this.comboBoxEditJahresauswertung.Name = "comboBoxEditJahresauswertung";
            this.comboBoxEditJahresauswertung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditJahresauswertung.Properties.Buttons"))))});
            this.comboBoxEditJahresauswertung.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items1"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items2"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items3"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items4"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items5"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items6"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items7"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items8"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items9"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items10"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items11"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items12"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items13"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items14"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items15"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items16"),
            resources.GetString("comboBoxEditJahresauswertung.Properties.Items17")});
            this.comboBoxEditJahresauswertung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditJahresauswertung.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditJahresauswertung_CustomDisplayText);
            // 
            // labelControlRundung
            // 
            this.labelControlRundung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlRundung.Appearance.Font")));
            this.labelControlRundung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlRundung, "labelControlRundung");
            this.labelControlRundung.Name = "labelControlRundung";
            // 
            // labelControlPflicht
            // 
            this.labelControlPflicht.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPflicht.Appearance.Font")));
            this.labelControlPflicht.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPflicht, "labelControlPflicht");
            this.labelControlPflicht.Name = "labelControlPflicht";
            // 
            // labelControlBasis
            // 
            this.labelControlBasis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlBasis.Appearance.Font")));
            this.labelControlBasis.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlBasis, "labelControlBasis");
            this.labelControlBasis.Name = "labelControlBasis";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControlPflicht
            // 
            resources.ApplyResources(this.panelControlPflicht, "panelControlPflicht");
            this.panelControlPflicht.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPflicht.Controls.Add(this.labelControlfaktorBVG);
            this.panelControlPflicht.Controls.Add(this.radioGroupBvgType);
            this.panelControlPflicht.Controls.Add(this.spinEditFaktorBVG);
            this.panelControlPflicht.Controls.Add(this.checkEditBVGPflichtig);
            this.panelControlPflicht.Controls.Add(this.checkEditUVGZ);
            this.panelControlPflicht.Controls.Add(this.checkEditSteuer);
            this.panelControlPflicht.Controls.Add(this.checkEditKTG);
            this.panelControlPflicht.Controls.Add(this.checkEditSUVA);
            this.panelControlPflicht.Controls.Add(this.checkEditALV);
            this.panelControlPflicht.Controls.Add(this.checkEditAHV);
            this.panelControlPflicht.Name = "panelControlPflicht";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // LoaBerechnungForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCheckSyntaxAnsatz);
            this.Controls.Add(this.simpleButtonCheckSyntaxEinheit);
            this.Controls.Add(this.xtraUserControlSyntaxHighlightAnsatz);
            this.Controls.Add(this.xtraUserControlSyntaxHighlightEinheit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEditAnsatzKorrigierbar);
            this.Controls.Add(this.checkEditEinheitKorrigierbar);
            this.Controls.Add(this.panelControlPflicht);
            this.Controls.Add(this.groupControlSteuerung);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.labelControlBasis);
            this.Controls.Add(this.labelControlPflicht);
            this.Controls.Add(this.gridControlBasisLohnarten);
            this.Controls.Add(this.spinEditRundung);
            this.Controls.Add(this.labelControlRundung);
            this.Controls.Add(this.radioGroupRundung);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LoaBerechnungForm";
            this.Load += new System.EventHandler(this.LoaBerechnungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEinheitKorrigierbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnsatzKorrigierbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFaktorBVG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBVGPflichtig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSteuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVGZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBvgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAHV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKTG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSUVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditALV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBasisLohnarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasisLohnarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRundung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRundung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSteuerung)).EndInit();
            this.groupControlSteuerung.ResumeLayout(false);
            this.groupControlSteuerung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNichtrechnen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHilfslohnart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbzug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBasislohnart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsiderCHTageJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditJahresauswertung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPflicht)).EndInit();
            this.panelControlPflicht.ResumeLayout(false);
            this.panelControlPflicht.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
