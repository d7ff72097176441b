/*
 * Lets the user pick an insurance and then one of its code lines in a popup, and reads that choice
 * back as an ID mapping entry and as display text. The two grid lookups are chained: changing the
 * insurance clears the chosen code line and reloads the code list. Preselect fills both lookups
 * from the model's AHV entry, or sets an error when there is none. Each lookup's Validating
 * handler, and AreDataValid, runs IsValid, which also switches the OK button on or off. OK calls
 * Save.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Commons.API.Data;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls
{
    public class XtraUserControlMitarbeiterAHV : XtraUserControlMitarbeiterBase
    {
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlAHV;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode0;
        private System.Windows.Forms.BindingSource versicherungItemManagerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode1;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode2;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode3;

        /// <summary>
        /// InitializeComponent must run first, because the decorators and the base setup calls
        /// below are given the controls it creates.
        /// </summary>
        public XtraUserControlMitarbeiterAHV() : base()
        {
            this.InitializeComponent();
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
            VersicherungControl(lookUpVersicherungen);
            PopupContainerEdit(popupContainerEdit);
            VersicherungNullable(false);
        }

        /// <summary>
        /// Returns null when no insurance is selected. The line text and wage-code key are each
        /// null when no code line is chosen. For example, insurance Id 7 with a chosen line whose
        /// Zeile is 3 gives an entry with id 7 and line text "3".
        /// </summary>
        public override IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            sal_versicherungen v = GetSelectedVersicherung();
            IVersicherungItem item = GetSelectedCode();
            if (v == null)
            {
                return null;
            }
            int id = v.Id;
            return new IdMappingContainerEntry(id, Lohncode,
                (item != null ? item.Zeile.ToString() : null),
                v.VersTyp, GetSelectedCode()?.GetLohnCodeKey());
        }

        /// <summary>
        /// The code list is loaded without using the passed collection or model.
        /// </summary>
        protected override void InitAdditionalComponents(DevExpress.Xpo.XPCollection<SM2.BIZ.sal_versicherungen> versicherungen, LohncodeHistMappingModel model)
        {
            lookUpCodes.Properties.DataSource = GetVersicherungItems();
        }

        protected override void ResetSelection()
        {
            lookUpVersicherungen.EditValue = null;
            lookUpCodes.EditValue = null;
        }

        /// <summary>
        /// Only the first Person_AHV entry is used. The insurance must be set before the code line,
        /// because its EditValueChanged handler clears the code lookup and reloads its items. If no
        /// item has a matching Zeile, FirstOrDefault yields null and the code lookup stays empty.
        /// </summary>
        protected override void Preselect(LohncodeHistMappingModel model)
        {
            var versicherungAndAHVCodes = model.FindByVersCtrl(Commons.LohncodePerson.Person_AHV);
            var ahvEntry = versicherungAndAHVCodes.FirstOrDefault();
            if (ahvEntry != null)
            {
                lookUpVersicherungen.EditValue = ahvEntry.FkVersicherung;
                var ahvItem = GetVersicherungItems().FirstOrDefault(item => item.Zeile == ahvEntry.Zeile);
                lookUpCodes.EditValue = ahvItem;
            }
            else
            {
                SetError(Resources.XtraUserControlMitarbeiterAHV_Preselect_Kein_AHV_vorhanden_);
            }
        }

        /// <summary>
        /// The &amp;&amp; stops after the code lookup when it is empty, so the insurance lookup is
        /// then not checked and does not set the OK button.
        /// </summary>
        protected override bool AreDataValid()
        {
            return IsValid(lookUpCodes) && IsValid(lookUpVersicherungen);
        }

        /// <summary>
        /// The cast holds because ValueMember "this" makes EditValue the item object itself. It is
        /// null when nothing is chosen.
        /// </summary>
        protected IVersicherungItem GetSelectedCode()
        {
            return (IVersicherungItem)lookUpCodes.EditValue;
        }

        /// <summary>
        /// The popup keeps its NullText unless both an insurance and a code line are selected.
        /// </summary>
        protected override string GetPopupText()
        {
            sal_versicherungen v = GetSelectedVersicherung();
            IVersicherungItem item = GetSelectedCode();
            string text = popupContainerEdit.Properties.NullText;
            if (v != null && item != null)
            {
                text = RenderPopupAHV(v, item);
            }

            return text;
        }

        #region Events

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void popupContainerEdit_BeforePopup(object sender, System.EventArgs e)
        {
            this.InitForm();
        }

        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            this.RenderObject<sal_versicherungen>(sender, e, RenderVersicherung);
        }

        private void lookUpVersicherungen_Validating(object sender, CancelEventArgs e)
        {
            this.IsValid(lookUpVersicherungen);
        }

        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            this.RenderObject<IVersicherungItem>(sender, e, RenderAHVItem);
        }

        private void lookUpCodes_Validating(object sender, CancelEventArgs e)
        {
            this.IsValid(lookUpCodes);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Besides the error text, this sets the OK button, so the lookup checked last decides
        /// whether OK is enabled.
        /// </summary>
        private bool IsValid(DevExpress.XtraEditors.GridLookUpEdit control)
        {
            bool ret;
            if (control.EditValue == null)
            {
                control.ErrorText = PLEASE_CHOOSE;
                ret = false;
            }
            else
            {
                control.ErrorText = null;
                ret = true;
            }

            simpleButtonOK.Enabled = ret;
            return ret;
        }

        #endregion

        /// <summary>
        /// The code selection is always cleared here, so a line from the previously selected
        /// insurance cannot stay selected. With no insurance, the code list is emptied and shows
        /// NOT_DEFINED.
        /// </summary>
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            if (GetSelectedVersicherung() == null)
            {
                lookUpCodes.Properties.NullText = NOT_DEFINED;
                lookUpCodes.EditValue = null;
                lookUpCodes.Properties.DataSource = null;
            }
            else
            {
                lookUpCodes.EditValue = null;
                lookUpCodes.Properties.DataSource = GetVersicherungItems();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup stays open on lost focus and on outside clicks, so it closes only through the
        /// OK button, whose DialogResult is OK. ValueMember "This" and "this" make each lookup's
        /// EditValue the bound object itself. The lists are sorted by DescriptionTyp and
        /// Bezeichnung0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterAHV));
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlAHV = new DevExpress.XtraEditors.PopupContainerControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.versicherungItemManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).BeginInit();
            this.popupContainerControlAHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versicherungItemManagerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit
            // 
            resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit.Properties.Buttons"))))});
            this.popupContainerEdit.Properties.CloseOnLostFocus = false;
            this.popupContainerEdit.Properties.CloseOnOuterMouseClick = false;
            this.popupContainerEdit.Properties.NullText = resources.GetString("popupContainerEdit.Properties.NullText");
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControlAHV;
            this.popupContainerEdit.BeforePopup += new System.EventHandler(this.popupContainerEdit_BeforePopup);
            // 
            // popupContainerControlAHV
            // 
            resources.ApplyResources(this.popupContainerControlAHV, "popupContainerControlAHV");
            this.popupContainerControlAHV.Controls.Add(this.simpleButtonOK);
            this.popupContainerControlAHV.Controls.Add(this.labelCode);
            this.popupContainerControlAHV.Controls.Add(this.labelVersicherung);
            this.popupContainerControlAHV.Controls.Add(this.lookUpVersicherungen);
            this.popupContainerControlAHV.Controls.Add(this.lookUpCodes);
            this.popupContainerControlAHV.Name = "popupContainerControlAHV";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // labelVersicherung
            // 
            resources.ApplyResources(this.labelVersicherung, "labelVersicherung");
            this.labelVersicherung.Name = "labelVersicherung";
            // 
            // lookUpVersicherungen
            // 
            resources.ApplyResources(this.lookUpVersicherungen, "lookUpVersicherungen");
            this.lookUpVersicherungen.Name = "lookUpVersicherungen";
            this.lookUpVersicherungen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpVersicherungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpVersicherungen.Properties.Buttons"))))});
            this.lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            this.lookUpVersicherungen.Properties.NullText = resources.GetString("lookUpVersicherungen.Properties.NullText");
            this.lookUpVersicherungen.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpVersicherungen.Properties.ValueMember = "This";
            this.lookUpVersicherungen.EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
            this.lookUpVersicherungen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            this.lookUpVersicherungen.Validating += new System.ComponentModel.CancelEventHandler(this.lookUpVersicherungen_Validating);
            // 
            // gridLookUpEdit1View
            // 
            resources.ApplyResources(this.gridLookUpEdit1View, "gridLookUpEdit1View");
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_versicherung,
            this.colkuerzel,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colkuerzel, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkey_versicherung
            // 
            resources.ApplyResources(this.colkey_versicherung, "colkey_versicherung");
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.ImageOptions.ImageKey = resources.GetString("colkey_versicherung.ImageOptions.ImageKey");
            this.colkey_versicherung.Name = "colkey_versicherung";
            this.colkey_versicherung.OptionsColumn.AllowEdit = false;
            this.colkey_versicherung.OptionsColumn.ShowCaption = false;
            // 
            // colkuerzel
            // 
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            this.colkuerzel.FieldName = "DescriptionTyp";
            this.colkuerzel.ImageOptions.ImageKey = resources.GetString("colkuerzel.ImageOptions.ImageKey");
            this.colkuerzel.Name = "colkuerzel";
            this.colkuerzel.OptionsColumn.AllowEdit = false;
            this.colkuerzel.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.ImageOptions.ImageKey = resources.GetString("colbezeichnung0.ImageOptions.ImageKey");
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            this.colbezeichnung0.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.ImageOptions.ImageKey = resources.GetString("colbezeichnung1.ImageOptions.ImageKey");
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            this.colbezeichnung1.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.ImageOptions.ImageKey = resources.GetString("colbezeichnung2.ImageOptions.ImageKey");
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            this.colbezeichnung2.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.ImageOptions.ImageKey = resources.GetString("colbezeichnung3.ImageOptions.ImageKey");
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            this.colbezeichnung3.OptionsColumn.ShowCaption = false;
            // 
            // lookUpCodes
            // 
            resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpCodes.Properties.Buttons"))))});
            this.lookUpCodes.Properties.DisplayMember = "Bezeichnung";
            this.lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = this.gridView1;
            this.lookUpCodes.Properties.ValueMember = "this";
            this.lookUpCodes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            this.lookUpCodes.Validating += new System.ComponentModel.CancelEventHandler(this.lookUpCodes_Validating);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile,
            this.ColCode0,
            this.ColCode1,
            this.ColCode2,
            this.ColCode3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ColCode0, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ColZeile
            // 
            resources.ApplyResources(this.ColZeile, "ColZeile");
            this.ColZeile.FieldName = "Zeile";
            this.ColZeile.ImageOptions.ImageKey = resources.GetString("ColZeile.ImageOptions.ImageKey");
            this.ColZeile.Name = "ColZeile";
            // 
            // ColCode0
            // 
            resources.ApplyResources(this.ColCode0, "ColCode0");
            this.ColCode0.FieldName = "Bezeichnung0";
            this.ColCode0.ImageOptions.ImageKey = resources.GetString("ColCode0.ImageOptions.ImageKey");
            this.ColCode0.Name = "ColCode0";
            this.ColCode0.OptionsColumn.AllowEdit = false;
            this.ColCode0.OptionsColumn.ShowCaption = false;
            // 
            // ColCode1
            // 
            resources.ApplyResources(this.ColCode1, "ColCode1");
            this.ColCode1.FieldName = "Bezeichnung1";
            this.ColCode1.ImageOptions.ImageKey = resources.GetString("ColCode1.ImageOptions.ImageKey");
            this.ColCode1.Name = "ColCode1";
            // 
            // ColCode2
            // 
            resources.ApplyResources(this.ColCode2, "ColCode2");
            this.ColCode2.FieldName = "Bezeichnung2";
            this.ColCode2.ImageOptions.ImageKey = resources.GetString("ColCode2.ImageOptions.ImageKey");
            this.ColCode2.Name = "ColCode2";
            // 
            // ColCode3
            // 
            resources.ApplyResources(this.ColCode3, "ColCode3");
            this.ColCode3.FieldName = "Bezeichnung3";
            this.ColCode3.ImageOptions.ImageKey = resources.GetString("ColCode3.ImageOptions.ImageKey");
            this.ColCode3.Name = "ColCode3";
            // 
            // versicherungItemManagerBindingSource
            // 
            this.versicherungItemManagerBindingSource.DataSource = typeof(SM2.BIZ.Manager.VersicherungItemManager);
            // 
            // XtraUserControlMitarbeiterAHV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.popupContainerControlAHV);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "XtraUserControlMitarbeiterAHV";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).EndInit();
            this.popupContainerControlAHV.ResumeLayout(false);
            this.popupContainerControlAHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versicherungItemManagerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
