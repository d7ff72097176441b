/*
 * A DevExpress dialog for editing a ReserveLohncode. Setting Model stores the instance and runs
 * ToUI, which loads the selectable codes for the model's ResLohncodeNr and preselects the one
 * whose ResLohncodeWert matches. Reading Model runs FromUI, which copies the chosen code value and
 * both dates back into that same instance. The Load handler runs ToUI again, so Model has to be
 * assigned before the dialog is shown. Apply passes ValidateUI, which requires a chosen code, to a
 * UIAction before setting DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
    public class ReserveLohncodeEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
        private ReserveLohncode _model;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlWert;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.LabelControl labelControlBis;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirmaLcBez;
        /// <summary>
        /// Resolved once per dialog; ToUI queries it every time it runs, which happens both on
        /// Model assignment and on Load.
        /// </summary>
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();

        public ReserveLohncodeEditDialog()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
        }

        public ReserveLohncode Model
        {
            get
            {
                // Each read pulls the current control values into the instance given to the
                // setter, so the caller's object changes in place.
                FromUI();
                return _model;
            }

            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        private Payroll.Model.FirmareslohncodeCodes GetSelected()
        {
            // The lookup's EditValue holds the whole code object, because ToUI assigns list items
            // directly rather than a key.
            var selected = gridLookUpEdit1.EditValue as Payroll.Model.FirmareslohncodeCodes;
            if (selected != null)
                return selected;

            return null;
        }

        private bool ValidateUI()
        {
            // Cleared first so an earlier "please select" message disappears once a code has been
            // chosen.
            gridLookUpEdit1.ErrorText = null;
            bool ok = true;

            if (GetSelected() == null)
            {
                gridLookUpEdit1.ErrorText = Resources.Allgemein_BitteAuswählen;
                ok = false;
            }

            return ok;
        }

        private ReserveLohncode FromUI()
        {
            var selected = GetSelected();
            // With no selection, ResLohncodeWert keeps its previous value, while the two dates are
            // always overwritten, with null when empty.
            if (selected != null)
            {
                _model.ResLohncodeWert = selected.ResLohncodeWert;
            }

            // Vers 4.2.1 #5: Felder Von/Bis
            _model.From = (DateTime?)dateEditVon.EditValue;
            _model.To = (DateTime?)dateEditBis.EditValue;

            return _model;
        }

        private void ToUI(ReserveLohncode model)
        {
            textEditBezeichnung.Text = model.Bezeichnung.SecureTrim();

            var list = _firmareslohncodeDao.ResCodes(model.ResLohncodeNr);

            gridLookUpEdit1.Properties.DataSource = list;

            // Zero or negative means no code. A positive value that is not in the list also yields
            // null through FirstOrDefault, and the lookup then shows its NullText.
            if (model.ResLohncodeWert > 0)
            {
                gridLookUpEdit1.EditValue =
                    list.FirstOrDefault(x => x.ResLohncodeWert == model.ResLohncodeWert);
            }
            else
            {
                gridLookUpEdit1.EditValue = null;
            }

            // Vers 4.2.1 #5: Felder Von/Bis
            dateEditVon.EditValue = model.From;
            dateEditBis.EditValue = model.To;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new CommonsUI.UIAction(FormUtils.MainForm, "ReserveLohncode speichern", args =>
            {
                DialogResult = DialogResult.OK;
                // Assigning through the setter also runs ToUI, which reloads the list and rebinds
                // the controls from the updated model.
                Model = FromUI();
            })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running ToUI, which needs a model and the resolved data
            // access object.
            if (DesignMode)
                return;

            ToUI(_model);
        }

        private void gridLookUpEdit1View_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var item = e.Value as Payroll.Model.FirmareslohncodeCodes;
            if (item == null)
                return;

            e.DisplayText = item.bezeichnung.SecureTrim();
        }

        /// <summary>
        /// The closed editor formats its text separately from the popup grid, so the trimmed
        /// bezeichnung is applied here as well.
        /// </summary>
        private void gridLookUpEdit1_CustomDisplayText(object sender,
            DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var item = e.Value as Payroll.Model.FirmareslohncodeCodes;
            if (item == null)
                return;

            e.DisplayText = item.bezeichnung.SecureTrim();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources. The description box is read-only, and Enter and Escape
        /// map to Apply and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReserveLohncodeEditDialog));
            labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            labelControlWert = new DevExpress.XtraEditors.LabelControl();
            textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            labelControlVon = new DevExpress.XtraEditors.LabelControl();
            labelControlBis = new DevExpress.XtraEditors.LabelControl();
            dateEditVon = new DevExpress.XtraEditors.DateEdit();
            dateEditBis = new DevExpress.XtraEditors.DateEdit();
            gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnFirmaLcBez = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)textEditBezeichnung.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            SuspendLayout();

            // labelControlBezeichnung
            resources.ApplyResources(labelControlBezeichnung, "labelControlBezeichnung");
            labelControlBezeichnung.Name = "labelControlBezeichnung";

            // labelControlWert
            resources.ApplyResources(labelControlWert, "labelControlWert");
            labelControlWert.Name = "labelControlWert";

            // textEditBezeichnung
            resources.ApplyResources(textEditBezeichnung, "textEditBezeichnung");
            textEditBezeichnung.Name = "textEditBezeichnung";
            textEditBezeichnung.Properties.ReadOnly = true;

            // simpleButtonCancel
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;

            // simpleButtonApply
            resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
            simpleButtonApply.Name = "simpleButtonApply";
            simpleButtonApply.Click += simpleButtonApply_Click;

            // labelControlVon
            resources.ApplyResources(labelControlVon, "labelControlVon");
            labelControlVon.Name = "labelControlVon";

            // labelControlBis
            resources.ApplyResources(labelControlBis, "labelControlBis");
            labelControlBis.Name = "labelControlBis";

            // dateEditVon
            resources.ApplyResources(dateEditVon, "dateEditVon");
            dateEditVon.Name = "dateEditVon";
            dateEditVon.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons"))
            });
            dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))
            });

            // dateEditBis
            resources.ApplyResources(dateEditBis, "dateEditBis");
            dateEditBis.Name = "dateEditBis";
            dateEditBis.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditBis.Properties.Buttons"))
            });
            dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))
            });

            // gridLookUpEdit1
            resources.ApplyResources(gridLookUpEdit1, "gridLookUpEdit1");
            gridLookUpEdit1.Name = "gridLookUpEdit1";
            gridLookUpEdit1.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gridLookUpEdit1.Properties.Buttons"))
            });
            gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;

            // gridLookUpEdit1View
            gridLookUpEdit1View.Columns.AddRange(new[] { gridColumnFirmaLcBez });
            gridLookUpEdit1View.DetailHeight = 512;
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridLookUpEdit1View.CustomColumnDisplayText += gridLookUpEdit1View_CustomColumnDisplayText;

            // gridColumnFirmaLcBez
            resources.ApplyResources(gridColumnFirmaLcBez, "gridColumnFirmaLcBez");
            gridColumnFirmaLcBez.FieldName = "bezeichnung";
            gridColumnFirmaLcBez.MinWidth = 26;
            gridColumnFirmaLcBez.Name = "gridColumnFirmaLcBez";

            // ReserveLohncodeEditDialog
            AcceptButton = simpleButtonApply;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(gridLookUpEdit1);
            Controls.Add(dateEditBis);
            Controls.Add(dateEditVon);
            Controls.Add(labelControlBis);
            Controls.Add(labelControlVon);
            Controls.Add(simpleButtonApply);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlBezeichnung);
            Controls.Add(labelControlWert);
            Controls.Add(textEditBezeichnung);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "ReserveLohncodeEditDialog";
            Load += BurEditDialog_Load;
            ((System.ComponentModel.ISupportInitialize)textEditBezeichnung.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
