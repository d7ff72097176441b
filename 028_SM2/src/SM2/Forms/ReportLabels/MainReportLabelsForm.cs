/*
 * The report texts page of the lookup tables: the texts of the reports (key and the four languages) in a grid,
 * with add, edit and delete. Standard texts are delivered with the program and can be neither edited nor deleted;
 * the user's own texts open in ReportLabelEditForm, new ones in ReportLabelNewForm.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;

namespace SM2.Forms.ReportLabels
{
    internal class MainReportLabelsForm : ModelControlBase<HilfstabelleModel>
    {
        /// <summary>
        /// The service is resolved from the Bootstrapper container when the control is constructed.
        /// It serves both the loading and the deleting of labels.
        /// </summary>
        private readonly ReportLabelsService _reportLabelsService = Bootstrapper.GetInstance<ReportLabelsService>();
        private GridWithActionsController<ReportLabel> _gridController;
        private GridControl gridControlLabels;
        private GridView gridViewLabels;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private Bar bar1;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private BarButtonItem barButtonItemDelete;

        public MainReportLabelsForm()
        {
            InitializeComponent();
        }

        public override void ToUI(HilfstabelleModel model)
        {
            // The controller and its actions are built only on the first ToUI call. Later calls
            // reuse it and only run Initialize again.
            if (_gridController == null)
            {
                // The delete confirmation text is built from the label's Key, and the logged-in
                // user's login name is handed to the controller.
                _gridController = (GridWithActionsController<ReportLabel>)new GridWithActionsController<ReportLabel>(gridControlLabels, SessionManager.Current.LoggedInUser.Loginname)
                    .InsertAction(barButtonItemAdd, DoInsert)
                    .EditAction(barButtonItemEdit, DoEdit)
                    .DeleteAction(barButtonItemDelete, DoDelete,
                        x => string.Format(Resources.MainReportLabelsForm_barButtonItemDelete_ItemClick_Sind_Sie_sicher__die_Berichtsbezeichung___0___zu_löschen_, x.Key))
                    .DataSourceAction(LoadData);
            }

            _gridController.Initialize();
        }

        private List<ReportLabel> LoadData() => _reportLabelsService.GetAll();

        private ReportLabel DoInsert()
        {
            var form = new ReportLabelNewForm();
            // On OK the new form's Model goes back to the controller; a cancelled dialog yields
            // null.
            return form.ShowDialog(this) == DialogResult.OK ? form.Model : null;
        }

        private void DoEdit(ReportLabel label)
        {
            if (label == null)
            {
                XtraMessageBox.Show(Resources.MainReportLabelsForm_ShowEditForm_Ausgewählte_Berichtsbezeichnung_fehlt);
                return;
            }

            if (label.Standard)
            {
                XtraMessageBox.Show(Resources.MainReportLabelsForm_DoEdit_Es_ist_nicht_möglich_Standardbezeichnungen_zu_bearbeiten);
                return;
            }

            if (new ReportLabelEditForm(label).ShowDialog(this) == DialogResult.OK)
            {
                _gridController.Refresh();
            }
        }

        private void DoDelete(ReportLabel label)
        {
            // Standard labels are refused with a message. Any other label is removed through the
            // service, and this method does not refresh the grid itself.
            if (label.Standard)
            {
                XtraMessageBox.Show(Resources.MainReportLabelsForm_DoDelete_Es_ist_nicht_möglich_Standardbezeichnungen_zu_löschen);
                return;
            }

            _reportLabelsService.Delete(label);
        }

        /// <summary>
        /// Builds a toolbar docked at the top with the three buttons, and a read-only grid that
        /// fills the rest. The grid's six columns are bound by field name, captioned with that name
        /// and shown in array order (Key at index 0, Standard at 5). BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup, so the bar manager and the layout are
        /// applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            gridControlLabels = new GridControl();
            gridViewLabels = new GridView();
            barManager1 = new BarManager();
            bar1 = new Bar();
            barButtonItemAdd = new BarButtonItem { Caption = "Neu", Name = "barButtonItemAdd" };
            barButtonItemEdit = new BarButtonItem { Caption = Resources.General_Bearbeiten, Name = "barButtonItemEdit" };
            barButtonItemDelete = new BarButtonItem { Caption = Resources.General_Löschen, Name = "barButtonItemDelete" };
            barDockControlTop = new BarDockControl { CausesValidation = false, Dock = DockStyle.Top, Name = "barDockControlTop" };
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.Form = this;
            barDockControlTop.Manager = barManager1;
            barManager1.Bars.Add(bar1);
            barManager1.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            bar1.BarName = "Tools";
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItemAdd), new LinkPersistInfo(barButtonItemEdit), new LinkPersistInfo(barButtonItemDelete) });
            gridControlLabels.Dock = DockStyle.Fill;
            gridControlLabels.MainView = gridViewLabels;
            gridControlLabels.Name = "gridControlLabels";
            gridControlLabels.ViewCollection.Add(gridViewLabels);
            gridViewLabels.GridControl = gridControlLabels;
            gridViewLabels.Name = "gridViewLabels";
            var index = 0;
            foreach (var field in new[] { "Key", "GermanLabel", "FrenchLabel", "ItalianLabel", "EnglishLabel", "Standard" })
            {
                gridViewLabels.Columns.Add(new GridColumn { FieldName = field, Caption = field, Name = "col" + field, Visible = true, VisibleIndex = index++ });
            }

            gridViewLabels.OptionsBehavior.Editable = false;
            Controls.Add(gridControlLabels);
            Controls.Add(barDockControlTop);
            Name = "MainReportLabelsForm";
            Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
        }
    }
}
