using Commons;

namespace SM2.UserControls
{
    partial class XtraUserControlMitarbeiterBVG : XtraUserControlMitarbeiterBase
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterBVG));
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlAHV = new DevExpress.XtraEditors.PopupContainerControl();
            this.labelControlAbzugsart = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).BeginInit();
            this.popupContainerControlAHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).BeginInit();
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
            this.popupContainerControlAHV.Controls.Add(this.labelControlAbzugsart);
            this.popupContainerControlAHV.Controls.Add(this.simpleButtonOK);
            this.popupContainerControlAHV.Controls.Add(this.labelCode);
            this.popupContainerControlAHV.Controls.Add(this.labelVersicherung);
            this.popupContainerControlAHV.Controls.Add(this.lookUpVersicherungen);
            this.popupContainerControlAHV.Controls.Add(this.lookUpEditAbzugsart);
            this.popupContainerControlAHV.Controls.Add(this.lookUpCodes);
            this.popupContainerControlAHV.Name = "popupContainerControlAHV";
            // 
            // labelControlAbzugsart
            // 
            resources.ApplyResources(this.labelControlAbzugsart, "labelControlAbzugsart");
            this.labelControlAbzugsart.Name = "labelControlAbzugsart";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            this.lookUpVersicherungen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            this.lookUpVersicherungen.EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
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
            this.lookUpEditAbzugsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditAbzugsart.Properties.Buttons"))))});
            this.lookUpEditAbzugsart.Properties.DisplayMember = "Code";
            this.lookUpEditAbzugsart.Properties.NullText = resources.GetString("lookUpEditAbzugsart.Properties.NullText");
            this.lookUpEditAbzugsart.Properties.PopupView = this.gridView1;
            this.lookUpEditAbzugsart.Properties.ValueMember = "This";
            this.lookUpEditAbzugsart.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditAbzugsart_CustomDisplayText);
            this.lookUpEditAbzugsart.EditValueChanged += new System.EventHandler(this.lookUpEditAbzugsart_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile1,
            this.ColBezeichnung0,
            this.ColBezeichnung1,
            this.ColBezeichnung2,
            this.ColBezeichnung3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ColZeile1
            // 
            resources.ApplyResources(this.ColZeile1, "ColZeile1");
            this.ColZeile1.FieldName = "Zeile";
            this.ColZeile1.Name = "ColZeile1";
            this.ColZeile1.OptionsColumn.AllowEdit = false;
            this.ColZeile1.OptionsColumn.ShowCaption = false;
            // 
            // ColBezeichnung0
            // 
            this.ColBezeichnung0.FieldName = "Bezeichnung0";
            this.ColBezeichnung0.Name = "ColBezeichnung0";
            resources.ApplyResources(this.ColBezeichnung0, "ColBezeichnung0");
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
            // lookUpCodes
            // 
            resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpCodes.Properties.Buttons"))))});
            this.lookUpCodes.Properties.DisplayMember = "Code";
            this.lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = this.gridView2;
            this.lookUpCodes.Properties.ValueMember = "This";
            this.lookUpCodes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            this.lookUpCodes.EditValueChanged += new System.EventHandler(this.lookUpCodes_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile,
            this.ColCode});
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
            // XtraUserControlMitarbeiterBVG
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControlAHV);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "XtraUserControlMitarbeiterBVG";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).EndInit();
            this.popupContainerControlAHV.ResumeLayout(false);
            this.popupContainerControlAHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlAHV;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlAbzugsart;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEditAbzugsart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile1;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung3;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbez0;
        private DevExpress.XtraGrid.Columns.GridColumn colbez1;
        private DevExpress.XtraGrid.Columns.GridColumn colbez2;
        private DevExpress.XtraGrid.Columns.GridColumn colbez3;
    }
}
