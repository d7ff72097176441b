/*
 * Shows a popup in which the user picks an insurance (sal_versicherungen) and a deduction item
 * (IVersicherungItem), and turns that pair into an IdMappingContainerEntry for this control's
 * Lohncode. The base class drives the flow through the overridden hooks: InitAdditionalComponents
 * fills the deduction list, Preselect restores a saved mapping, AreDataValid and GetPopupText read
 * the current selection, and ResetSelection clears it. Opening the popup calls InitForm, and the
 * OK button calls Save. Changing the insurance refills the deduction list and can pick an item for
 * the user, so the two lookups must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using static Commons.API.Data;
using System.Windows.Forms;

namespace SM2.UserControls
{
    public class XtraUserControlMitarbeiterKK : XtraUserControlMitarbeiterBase
    {
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlAHV;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.LabelControl labelAbzugsart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEditAbzugsart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbez0;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbez1;
        private DevExpress.XtraGrid.Columns.GridColumn colbez2;
        private DevExpress.XtraGrid.Columns.GridColumn colbez3;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung3;

        public XtraUserControlMitarbeiterKK() : base()
        {
            InitializeComponent();

            // These run after InitializeComponent because the grid views and editors are only
            // created there; earlier they would be null.
            new CommonsUI.Decorators.I18nGridViewDecorator(this.gridLookUpEdit1View).UseI18nBezeichnung();
            new CommonsUI.Decorators.I18nGridViewDecorator(this.gridView2).UseI18nBezeichnung();

            VersicherungControl(lookUpVersicherungen);
            PopupContainerEdit(popupContainerEdit);
        }

        public override IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            // No insurance means no mapping, even if a deduction item is still selected.
            sal_versicherungen vers = GetSelectedVersicherung();
            if (vers == null)
            {
                return null;
            }

            // The item may be null here, so the Zeile and key arguments come from null-conditional
            // access rather than throwing.
            IVersicherungItem item = GetSelectedAbzugsArt();
            int? vtyp = vers.VersTyp;

            return new IdMappingContainerEntry(
                vers.Id,
                Lohncode,
                Convert.ToString(item?.Zeile),
                vtyp,
                item?.GetLohnCodeKey());
        }

        protected IVersicherungItem GetSelectedAbzugsArt()
        {
            // ValueMember is "This", so EditValue is expected to hold the item object itself
            // rather than a key; it is null when nothing is chosen, and the cast throws if a value
            // of another type was assigned.
            return (IVersicherungItem)lookUpEditAbzugsart.EditValue;
        }

        protected override void ResetSelection()
        {
            lookUpVersicherungen.EditValue = null;
            lookUpEditAbzugsart.EditValue = null;
        }

        protected override void InitAdditionalComponents(DevExpress.Xpo.XPCollection<sal_versicherungen> versicherungen, LohncodeHistMappingModel model)
        {
            lookUpEditAbzugsart.Properties.DataSource = (GetVersicherungItems());
        }

        protected override void Preselect(LohncodeHistMappingModel model)
        {
            // Only the first entry found for this Lohncode is restored.
            List<LohncodeHistMappingModelEntry> entries = model.FindByVersCtrl(Lohncode);
            LohncodeHistMappingModelEntry entry = entries.FirstOrDefault();
            if (entry != null)
            {
                // Setting the insurance raises lookUpVersicherungen_EditValueChanged, which
                // refills the deduction list and may auto-select an item, so the deduction must be
                // assigned after this line to win.
                lookUpVersicherungen.EditValue = entry.FkVersicherung;

                List<IVersicherungItem> items = GetVersicherungItems();
                // Items are matched on Zeile; with no match, FirstOrDefault yields null and the
                // deduction stays empty.
                lookUpEditAbzugsart.EditValue = items.FirstOrDefault(item => item.Zeile == entry.Zeile);
            }
            else
            {
                lookUpVersicherungen.EditValue = null;
            }
        }

        protected override bool AreDataValid()
        {
            sal_versicherungen sel = GetSelectedVersicherung();
            IVersicherungItem selAbz = (IVersicherungItem)this.lookUpEditAbzugsart.EditValue;

            return ValidateData(sel, selAbz);
        }

        protected override string GetPopupText()
        {
            sal_versicherungen vers = GetSelectedVersicherung();
            IVersicherungItem item = (IVersicherungItem)this.lookUpEditAbzugsart.EditValue;
            // The popup's NullText is shown unless both an insurance and a deduction are chosen.
            string text = this.popupContainerEdit.Properties.NullText;
            if (vers != null && item != null)
            {
                text = RenderPopupAHV(vers, item);
            }
            return text;
        }

        #region EventHandling
        private void lookUpVersicherungen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            RenderObject(sender, e, this.RenderVersicherung);
        }

        private void lookUpEditAbzugsart_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            RenderObject(sender, e, this.RenderAHVItem);
        }
        #endregion EventHandling

        #region EventHandling  
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Validity rules: both empty is valid (no mapping), an insurance without a deduction is
        /// invalid, and a deduction without an insurance passes. The error text and button are
        /// reset first so an earlier failure does not stick.
        /// </summary>
        private bool ValidateData(sal_versicherungen versicherung, IVersicherungItem item)
        {
            lookUpEditAbzugsart.ErrorText = null;
            this.simpleButtonOK.Enabled = true;

            bool valid = true;
            if (versicherung == null && item == null)
            {
                return true;
            }

            if (versicherung != null && item == null)
            {
                // This error also disables OK, so the popup cannot be confirmed with half a
                // mapping.
                lookUpEditAbzugsart.ErrorText = PLEASE_CHOOSE;
                valid = false;
            }

            this.simpleButtonOK.Enabled = valid;
            return valid;
        }

        private void popupContainerEdit_BeforePopup(object sender, EventArgs e)
        {
            InitForm();
        }

        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            // enable OK button (invalid text is overwitten when form validates)
            this.simpleButtonOK.Enabled = true;

            // The sender is cast because this handler is only wired to lookUpVersicherungen.
            DevExpress.XtraEditors.GridLookUpEdit lookup = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            if (GetSelectedVersicherung() == null)
            {
                lookup.Properties.NullText = NOT_DEFINED;
                lookup.EditValue = null;

                lookUpEditAbzugsart.Properties.NullText = NOT_DEFINED;
                // Clearing the deduction raises its own change handler, which removes any error
                // text left on it.
                lookUpEditAbzugsart.EditValue = null;
            }
            else
            {
                lookup.Properties.NullText = PLEASE_CHOOSE;
                lookUpEditAbzugsart.Properties.NullText = PLEASE_CHOOSE;

                List<IVersicherungItem> items = GetVersicherungItems();
                // The deduction list is rebuilt on every insurance change, so a stale item object
                // may remain as EditValue until it is replaced.
                lookUpEditAbzugsart.Properties.DataSource = items;

                // If GetItemIfIsTheOnlyOne returns null, the current deduction value is left as it
                // is.
                IVersicherungItem item = GetItemIfIsTheOnlyOne(items);
                if (item != null)
                {
                    lookUpEditAbzugsart.EditValue = item;
                }
            }
        }

        private void lookUpEditAbzugsart_EditValueChanged(object sender, EventArgs e)
        {
            // enable OK button (invalid text is overwitten when form validates)
            this.simpleButtonOK.Enabled = true;
            // Any new choice clears the error set by ValidateData; the next validation sets it
            // again if needed.
            lookUpEditAbzugsart.ErrorText = null;
        }
        #endregion EventHandling

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup does not close on lost focus or an outside click, so it is closed through the
        /// OK button (DialogResult.OK). Captions, sizes and button kinds come from the resources,
        /// and the deduction grid is sorted by Code ascending.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterKK));
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlAHV = new DevExpress.XtraEditors.PopupContainerControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelAbzugsart = new DevExpress.XtraEditors.LabelControl();
            this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditAbzugsart = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).BeginInit();
            this.popupContainerControlAHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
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
            this.popupContainerControlAHV.Controls.Add(this.labelAbzugsart);
            this.popupContainerControlAHV.Controls.Add(this.labelVersicherung);
            this.popupContainerControlAHV.Controls.Add(this.lookUpVersicherungen);
            this.popupContainerControlAHV.Controls.Add(this.lookUpEditAbzugsart);
            this.popupContainerControlAHV.Name = "popupContainerControlAHV";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelAbzugsart
            // 
            resources.ApplyResources(this.labelAbzugsart, "labelAbzugsart");
            this.labelAbzugsart.Name = "labelAbzugsart";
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
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_versicherung,
            this.colkuerzel,
            this.colbez0,
            this.colbez1,
            this.colbez2,
            this.colbez3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_versicherung
            // 
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.Name = "colkey_versicherung";
            // 
            // colkuerzel
            // 
            this.colkuerzel.FieldName = "DescriptionTyp";
            this.colkuerzel.Name = "colkuerzel";
            this.colkuerzel.OptionsColumn.AllowEdit = false;
            this.colkuerzel.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            // 
            // colbez0
            // 
            this.colbez0.FieldName = "Bezeichnung0";
            this.colbez0.Name = "colbez0";
            this.colbez0.OptionsColumn.AllowEdit = false;
            this.colbez0.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbez0, "colbez0");
            // 
            // colbez1
            // 
            resources.ApplyResources(this.colbez1, "colbez1");
            this.colbez1.FieldName = "Bezeichnung1";
            this.colbez1.Name = "colbez1";
            this.colbez1.OptionsColumn.AllowEdit = false;
            this.colbez1.OptionsColumn.ShowCaption = false;
            // 
            // colbez2
            // 
            resources.ApplyResources(this.colbez2, "colbez2");
            this.colbez2.FieldName = "Bezeichnung2";
            this.colbez2.Name = "colbez2";
            this.colbez2.OptionsColumn.AllowEdit = false;
            this.colbez2.OptionsColumn.ShowCaption = false;
            // 
            // colbez3
            // 
            resources.ApplyResources(this.colbez3, "colbez3");
            this.colbez3.FieldName = "Bezeichnung3";
            this.colbez3.Name = "colbez3";
            this.colbez3.OptionsColumn.AllowEdit = false;
            this.colbez3.OptionsColumn.ShowCaption = false;
            // 
            // lookUpEditAbzugsart
            // 
            resources.ApplyResources(this.lookUpEditAbzugsart, "lookUpEditAbzugsart");
            this.lookUpEditAbzugsart.Name = "lookUpEditAbzugsart";
            this.lookUpEditAbzugsart.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpEditAbzugsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditAbzugsart.Properties.Buttons"))))});
            this.lookUpEditAbzugsart.Properties.DisplayMember = "Bezeichnung";
            this.lookUpEditAbzugsart.Properties.NullText = resources.GetString("lookUpEditAbzugsart.Properties.NullText");
            this.lookUpEditAbzugsart.Properties.PopupView = this.gridView2;
            this.lookUpEditAbzugsart.Properties.ValueMember = "This";
            this.lookUpEditAbzugsart.EditValueChanged += new System.EventHandler(this.lookUpEditAbzugsart_EditValueChanged);
            this.lookUpEditAbzugsart.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditAbzugsart_CustomDisplayText);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile,
            this.ColCode,
            this.ColBezeichnung0,
            this.ColBezeichnung1,
            this.ColBezeichnung2,
            this.ColBezeichnung3});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ColCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ColZeile
            // 
            resources.ApplyResources(this.ColZeile, "ColZeile");
            this.ColZeile.FieldName = "Zeile";
            this.ColZeile.Name = "ColZeile";
            this.ColZeile.OptionsColumn.AllowEdit = false;
            this.ColZeile.OptionsColumn.ShowCaption = false;
            // 
            // ColCode
            // 
            resources.ApplyResources(this.ColCode, "ColCode");
            this.ColCode.FieldName = "Code";
            this.ColCode.Name = "ColCode";
            this.ColCode.OptionsColumn.AllowEdit = false;
            this.ColCode.OptionsColumn.ShowCaption = false;
            // 
            // ColBezeichnung0
            // 
            resources.ApplyResources(this.ColBezeichnung0, "ColBezeichnung0");
            this.ColBezeichnung0.FieldName = "Bezeichnung0";
            this.ColBezeichnung0.Name = "ColBezeichnung0";
            this.ColBezeichnung0.OptionsColumn.AllowEdit = false;
            this.ColBezeichnung0.OptionsColumn.ShowCaption = false;
            // 
            // ColBezeichnung1
            // 
            resources.ApplyResources(this.ColBezeichnung1, "ColBezeichnung1");
            this.ColBezeichnung1.FieldName = "Bezeichnung1";
            this.ColBezeichnung1.Name = "ColBezeichnung1";
            // 
            // ColBezeichnung2
            // 
            resources.ApplyResources(this.ColBezeichnung2, "ColBezeichnung2");
            this.ColBezeichnung2.FieldName = "Bezeichnung2";
            this.ColBezeichnung2.Name = "ColBezeichnung2";
            // 
            // ColBezeichnung3
            // 
            resources.ApplyResources(this.ColBezeichnung3, "ColBezeichnung3");
            this.ColBezeichnung3.FieldName = "Bezeichnung3";
            this.ColBezeichnung3.Name = "ColBezeichnung3";
            // 
            // XtraUserControlMitarbeiterKK
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControlAHV);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "XtraUserControlMitarbeiterKK";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).EndInit();
            this.popupContainerControlAHV.ResumeLayout(false);
            this.popupContainerControlAHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
