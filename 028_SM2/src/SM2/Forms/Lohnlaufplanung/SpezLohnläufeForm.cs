/*
 * The page of the salary-run planning that lists the templates of special salary runs
 * (SpezLohnlaufTemplate): a special run (a run with a template) calculates only the template's wage
 * types. New and Edit open the template dialog, which saves the template; Wage types opens the wage-type
 * assignment of the selected template; Delete marks the template deleted (runs made from it keep it).
 * Deleted templates are listed only while the check box asks for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Lohnlaufplanung
{
    /// <summary>
    /// The grid controller is created only in the Load handler and never in design mode, so every
    /// `_gridController?.` call before that does nothing; after Load, each Refresh reloads the rows
    /// through LoadTemplates.
    /// </summary>
    internal class SpezLohnläufeForm : ModelControlBase<LohnlaufPlanungModel>
    {
        private readonly SpezLohnlaufTemplateDao _templateDao = Bootstrapper.GetInstance<SpezLohnlaufTemplateDao>();
        private readonly SpezLohnlaufLohnartMappingDao _mappingDao = Bootstrapper.GetInstance<SpezLohnlaufLohnartMappingDao>();
        /// <summary>
        /// Stays null until SpezLohnläufeForm_Load has run.
        /// </summary>
        private GridWithActionsController<SpezLohnlaufTemplate> _gridController;

        public SpezLohnläufeForm()
        {
            InitializeComponent();
        }

        public override void OnActivated(ClientAppCtx context)
        {
            _gridController?.Refresh();
        }

        /// <summary>
        /// The model is not used: the template list does not depend on the planning being shown, so
        /// loading a model only reloads the grid.
        /// </summary>
        public override void ToUI(LohnlaufPlanungModel model)
        {
            _gridController?.Refresh();
        }

        public override void ClearFocus()
        {
            gridViewTemplates.Focus();
        }

        /// <summary>
        /// Only Add follows the flag directly; Edit, Delete and Wage types are recomputed from the
        /// current selection, so they too turn off in read-only mode.
        /// </summary>
        protected override void SetControlsReadonly(bool readonlyFlag)
        {
            base.SetControlsReadonly(readonlyFlag);
            simpleButtonAdd.Enabled = !readonlyFlag;
            UpdateButtons(_gridController?.GetSelected());
        }

        private List<SpezLohnlaufTemplate> LoadTemplates()
        {
            // With the check box off, deleted templates are filtered out. For example, 3 templates
            // with one deleted give 2 rows when unchecked and 3 when checked.
            return _templateDao.GetModels().Where(x => checkEditGeloeschte.Checked || !x.Deleted).ToList();
        }

        private void UpdateButtons(SpezLohnlaufTemplate selected)
        {
            // A template can be edited only if one is selected, it is not deleted and the page is
            // not read-only, so a deleted template can't be edited, deleted again or have its wage
            // types changed.
            var editable = selected != null && !selected.Deleted && !Readonly;
            simpleButtonEdit.Enabled = editable;
            simpleButtonDelete.Enabled = editable;
            simpleButtonLohnarten.Enabled = editable;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. On OK, the template the dialog saved goes
        /// straight to the wage-type assignment.
        /// </summary>
        private SpezLohnlaufTemplate DoInsert()
        {
            var dialog = new LohnlaufTemplateEditDialog { LohnlaufTemplate = new SpezLohnlaufTemplate() };
            if (dialog.ShowDialog(FormUtils.MainForm) != DialogResult.OK)
                return null;
            var template = dialog.LohnlaufTemplate;
            EditLohnarten(template);
            return template;
        }

        private void DoEdit(SpezLohnlaufTemplate selected)
        {
            // The dialog gets a fresh copy loaded by Id, not the grid row, so cancelling leaves
            // the listed row unchanged; the grid reloads only on OK.
            var dialog = new LohnlaufTemplateEditDialog { LohnlaufTemplate = _templateDao.GetModel(selected.Id) };
            if (dialog.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
                _gridController.Refresh();
        }

        private void DoDelete(SpezLohnlaufTemplate selected)
        {
            // The template is reloaded by Id, flagged Deleted and saved in the default XPO
            // session; no row is removed from the store.
            var template = _templateDao.GetModel(selected.Id);
            template.Deleted = true;
            _templateDao.Save(XpoDefault.Session, template);
        }

        /// <summary>Opens the wage-type assignment of the template (its dialog saves the choice).</summary>
        private void EditLohnarten(SpezLohnlaufTemplate template)
        {
            // Returns without a dialog when nothing is selected, or when the template has no Id
            // above zero yet, for example if the new template's dialog did not store it.
            if (template == null || template.Id <= 0)
                return;
            var dialog = new LohnlaufLoaMappingsEditDialog
            {
                Template = template,
                Mappings = _mappingDao.GetMappings(XpoDefault.Session, template.Id)
            };
            dialog.ShowDialog(FormUtils.MainForm);
        }

        private void SpezLohnläufeForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // The buttons, the data source, the focus handling and the row style are all wired
            // into one controller; Edit and Delete receive the selected template.
            _gridController = (GridWithActionsController<SpezLohnlaufTemplate>)new GridWithActionsController<SpezLohnlaufTemplate>(gridControlTemplates,
                    SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(simpleButtonAdd, DoInsert)
                .EditAction(simpleButtonEdit, DoEdit)
                .DeleteAction(simpleButtonDelete, DoDelete)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
                .DataSourceAction(LoadTemplates)
                .FocusedRowChangedAction((i, item) => UpdateButtons(gridViewTemplates.IsValidRowHandle(i) ? item : null))
                .RowStyleFunction((item, args) =>
                {
                    // Deleted templates appear only while the check box is on, and are then greyed
                    // out.
                    if (item != null && item.Deleted)
                        args.Appearance.ForeColor = System.Drawing.Color.Gray;
                })
                .Initialize(true);
        }

        private void simpleButtonLohnarten_Click(object sender, EventArgs e)
        {
            // GetSelected can be null here; EditLohnarten returns on null.
            EditLohnarten(_gridController.GetSelected());
        }

        private void checkEditGeloeschte_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the check box reloads the rows, so LoadTemplates applies the new filter.
            _gridController?.Refresh();
        }

        #region designer

        private System.ComponentModel.IContainer components;
        private PanelControl panelControlButtons;
        private SimpleButton simpleButtonAdd;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDelete;
        private SimpleButton simpleButtonLohnarten;
        private CheckEdit checkEditGeloeschte;
        private DevExpress.XtraGrid.GridControl gridControlTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonAdd = new SimpleButton();
            this.simpleButtonEdit = new SimpleButton();
            this.simpleButtonDelete = new SimpleButton();
            this.simpleButtonLohnarten = new SimpleButton();
            this.checkEditGeloeschte = new CheckEdit();
            this.gridControlTemplates = new DevExpress.XtraGrid.GridControl();
            this.gridViewTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.checkEditGeloeschte);
            this.panelControlButtons.Controls.Add(this.simpleButtonLohnarten);
            this.panelControlButtons.Controls.Add(this.simpleButtonDelete);
            this.panelControlButtons.Controls.Add(this.simpleButtonEdit);
            this.panelControlButtons.Controls.Add(this.simpleButtonAdd);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(800, 40);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonAdd.Text = "Neu";
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Location = new System.Drawing.Point(114, 8);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonEdit.Text = "Bearbeiten";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(220, 8);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonDelete.Text = "Löschen";
            // 
            // simpleButtonLohnarten
            // 
            this.simpleButtonLohnarten.Location = new System.Drawing.Point(326, 8);
            this.simpleButtonLohnarten.Name = "simpleButtonLohnarten";
            this.simpleButtonLohnarten.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonLohnarten.Text = "Lohnarten";
            this.simpleButtonLohnarten.Click += new System.EventHandler(this.simpleButtonLohnarten_Click);
            // 
            // checkEditGeloeschte
            // 
            this.checkEditGeloeschte.Location = new System.Drawing.Point(440, 10);
            this.checkEditGeloeschte.Name = "checkEditGeloeschte";
            this.checkEditGeloeschte.Properties.Caption = "Gelöschte anzeigen";
            this.checkEditGeloeschte.Size = new System.Drawing.Size(180, 20);
            this.checkEditGeloeschte.CheckedChanged += new System.EventHandler(this.checkEditGeloeschte_CheckedChanged);
            // 
            // gridControlTemplates
            // 
            this.gridControlTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTemplates.MainView = this.gridViewTemplates;
            this.gridControlTemplates.Name = "gridControlTemplates";
            this.gridControlTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewTemplates });
            // 
            // gridViewTemplates
            // 
            this.gridViewTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId, this.colName0, this.colBezeichnung0, this.colBezeichnung1, this.colBezeichnung2, this.colBezeichnung3, this.colDeleted});
            this.gridViewTemplates.GridControl = this.gridControlTemplates;
            this.gridViewTemplates.Name = "gridViewTemplates";
            this.gridViewTemplates.OptionsBehavior.Editable = false;
            this.gridViewTemplates.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colId.Caption = "Nr";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colName0.Caption = "Name";
            this.colName0.FieldName = "Name0";
            this.colName0.Name = "colName0";
            this.colName0.Visible = true;
            this.colName0.VisibleIndex = 1;
            this.colBezeichnung0.Caption = "Bezeichnung";
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            this.colBezeichnung0.Visible = true;
            this.colBezeichnung0.VisibleIndex = 2;
            this.colBezeichnung1.Caption = "Bezeichnung";
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            this.colBezeichnung2.Caption = "Bezeichnung";
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            this.colBezeichnung3.Caption = "Bezeichnung";
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            this.colDeleted.Caption = "Gelöscht";
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.Visible = true;
            this.colDeleted.VisibleIndex = 3;
            // 
            // SpezLohnläufeForm
            // 
            this.Controls.Add(this.gridControlTemplates);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "SpezLohnläufeForm";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.SpezLohnläufeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
