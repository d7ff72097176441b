using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.Forms.Personal
{
    partial class StelleSaläreForm2
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleSaläreForm2));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControlNettoaufrechnung = new DevExpress.XtraEditors.GroupControl();
            this.gridLookUpEditLOA = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEditZielBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditStellenPensum2 = new DevExpress.XtraEditors.SpinEdit();
            this.textEditAnzahlLohnZahlungen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.editableLabelControl10 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit10 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl9 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit9 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl8 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit8 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl7 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit7 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl6 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit6 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl5 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit5 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl4 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl3 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl2 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl1 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.xtraUserControlGroupBez6 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez5 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez3 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez2 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez4 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez1 = new SM2.UserControls.XtraUserControlGroupBez();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spinEdit12 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl20 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit20 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl19 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit19 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl18 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit18 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl17 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit17 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl16 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit16 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl15 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit15 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl14 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit14 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl13 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit13 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl12 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl11 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit11 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit22 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl30 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit30 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl29 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit29 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl28 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit28 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl27 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit27 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl26 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit26 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl25 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit25 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl24 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit24 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl23 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit23 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl22 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl21 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit21 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit32 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl38 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit38 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl37 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit37 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl36 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit36 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl35 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit35 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl34 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit34 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl33 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit33 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl32 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl31 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit31 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit40 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl46 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit46 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl45 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit45 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl44 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit44 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl43 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit43 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl42 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit42 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl41 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit41 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl40 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl39 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit39 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit48 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl54 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit54 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl53 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit53 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl52 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit52 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl51 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit51 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl50 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit50 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl49 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit49 = new DevExpress.XtraEditors.SpinEdit();
            this.editableLabelControl48 = new SM2.UserControls.EditableLabelControl();
            this.editableLabelControl47 = new SM2.UserControls.EditableLabelControl();
            this.spinEdit47 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNettoaufrechnung)).BeginInit();
            this.groupControlNettoaufrechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlLohnZahlungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit48.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit54.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit49.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit47.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlNettoaufrechnung
            // 
            this.groupControlNettoaufrechnung.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlNettoaufrechnung.AppearanceCaption.Font")));
            this.groupControlNettoaufrechnung.AppearanceCaption.Options.UseFont = true;
            this.groupControlNettoaufrechnung.Controls.Add(this.gridLookUpEditLOA);
            this.groupControlNettoaufrechnung.Controls.Add(this.spinEditZielBetrag);
            this.groupControlNettoaufrechnung.Controls.Add(this.labelControl17);
            this.groupControlNettoaufrechnung.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.groupControlNettoaufrechnung, "groupControlNettoaufrechnung");
            this.groupControlNettoaufrechnung.Name = "groupControlNettoaufrechnung";
            // 
            // gridLookUpEditLOA
            // 
            resources.ApplyResources(this.gridLookUpEditLOA, "gridLookUpEditLOA");
            this.gridLookUpEditLOA.Name = "gridLookUpEditLOA";
            this.gridLookUpEditLOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLOA.Properties.Buttons"))))});
            this.gridLookUpEditLOA.Properties.DisplayMember = "bezeichnung0";
            this.gridLookUpEditLOA.Properties.PopupView = this.searchLookUpEdit1View;
            this.gridLookUpEditLOA.Properties.ValueMember = "key.Key_Lohnart";
            this.gridLookUpEditLOA.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditLOA_CustomDisplayText_1);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "key.Key_Lohnart";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "bezeichnung0";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // spinEditZielBetrag
            // 
            resources.ApplyResources(this.spinEditZielBetrag, "spinEditZielBetrag");
            this.spinEditZielBetrag.Name = "spinEditZielBetrag";
            this.spinEditZielBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditZielBetrag.Properties.Buttons"))), resources.GetString("spinEditZielBetrag.Properties.Buttons1"), ((int)(resources.GetObject("spinEditZielBetrag.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditZielBetrag.Properties.Buttons6"), ((object)(resources.GetObject("spinEditZielBetrag.Properties.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditZielBetrag.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditZielBetrag.Properties.Buttons9"))))});
            this.spinEditZielBetrag.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditZielBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditZielBetrag.Properties.EditFormat.FormatString = "n2";
            this.spinEditZielBetrag.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl7.AppearanceCaption.Font")));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.Controls.Add(this.spinEditStellenPensum2);
            this.groupControl7.Controls.Add(this.textEditAnzahlLohnZahlungen);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Controls.Add(this.labelControl16);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
            // 
            // spinEditStellenPensum2
            // 
            resources.ApplyResources(this.spinEditStellenPensum2, "spinEditStellenPensum2");
            this.spinEditStellenPensum2.Name = "spinEditStellenPensum2";
            this.spinEditStellenPensum2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons"))), resources.GetString("spinEditStellenPensum2.Properties.Buttons1"), ((int)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("spinEditStellenPensum2.Properties.Buttons6"), ((object)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons9"))))});
            this.spinEditStellenPensum2.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditStellenPensum2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStellenPensum2.Properties.ReadOnly = true;
            this.spinEditStellenPensum2.TabStop = false;
            // 
            // textEditAnzahlLohnZahlungen
            // 
            resources.ApplyResources(this.textEditAnzahlLohnZahlungen, "textEditAnzahlLohnZahlungen");
            this.textEditAnzahlLohnZahlungen.Name = "textEditAnzahlLohnZahlungen";
            this.textEditAnzahlLohnZahlungen.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAnzahlLohnZahlungen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAnzahlLohnZahlungen.Properties.ReadOnly = true;
            this.textEditAnzahlLohnZahlungen.TabStop = false;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // editableLabelControl10
            // 
            this.editableLabelControl10.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl10, "editableLabelControl10");
            this.editableLabelControl10.Name = "editableLabelControl10";
            // 
            // spinEdit10
            // 
            resources.ApplyResources(this.spinEdit10, "spinEdit10");
            this.spinEdit10.Name = "spinEdit10";
            this.spinEdit10.Properties.AllowMouseWheel = false;
            this.spinEdit10.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit10.Properties.EditFormat.FormatString = "n2";
            this.spinEdit10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit10.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl9
            // 
            this.editableLabelControl9.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl9, "editableLabelControl9");
            this.editableLabelControl9.Name = "editableLabelControl9";
            // 
            // spinEdit9
            // 
            resources.ApplyResources(this.spinEdit9, "spinEdit9");
            this.spinEdit9.Name = "spinEdit9";
            this.spinEdit9.Properties.AllowMouseWheel = false;
            this.spinEdit9.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit9.Properties.EditFormat.FormatString = "n2";
            this.spinEdit9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit9.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl8
            // 
            this.editableLabelControl8.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl8, "editableLabelControl8");
            this.editableLabelControl8.Name = "editableLabelControl8";
            // 
            // spinEdit8
            // 
            resources.ApplyResources(this.spinEdit8, "spinEdit8");
            this.spinEdit8.Name = "spinEdit8";
            this.spinEdit8.Properties.AllowMouseWheel = false;
            this.spinEdit8.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit8.Properties.EditFormat.FormatString = "n2";
            this.spinEdit8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit8.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl7
            // 
            this.editableLabelControl7.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl7, "editableLabelControl7");
            this.editableLabelControl7.Name = "editableLabelControl7";
            // 
            // spinEdit7
            // 
            resources.ApplyResources(this.spinEdit7, "spinEdit7");
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.AllowMouseWheel = false;
            this.spinEdit7.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit7.Properties.EditFormat.FormatString = "n2";
            this.spinEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit7.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl6
            // 
            this.editableLabelControl6.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl6, "editableLabelControl6");
            this.editableLabelControl6.Name = "editableLabelControl6";
            // 
            // spinEdit6
            // 
            resources.ApplyResources(this.spinEdit6, "spinEdit6");
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.AllowMouseWheel = false;
            this.spinEdit6.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit6.Properties.EditFormat.FormatString = "n2";
            this.spinEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit6.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl5
            // 
            this.editableLabelControl5.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl5, "editableLabelControl5");
            this.editableLabelControl5.Name = "editableLabelControl5";
            // 
            // spinEdit5
            // 
            resources.ApplyResources(this.spinEdit5, "spinEdit5");
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.AllowMouseWheel = false;
            this.spinEdit5.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit5.Properties.EditFormat.FormatString = "n2";
            this.spinEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit5.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl4
            // 
            this.editableLabelControl4.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl4, "editableLabelControl4");
            this.editableLabelControl4.Name = "editableLabelControl4";
            // 
            // spinEdit4
            // 
            resources.ApplyResources(this.spinEdit4, "spinEdit4");
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.AllowMouseWheel = false;
            this.spinEdit4.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit4.Properties.EditFormat.FormatString = "n2";
            this.spinEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit4.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl3
            // 
            this.editableLabelControl3.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl3, "editableLabelControl3");
            this.editableLabelControl3.Name = "editableLabelControl3";
            // 
            // spinEdit3
            // 
            resources.ApplyResources(this.spinEdit3, "spinEdit3");
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.AllowMouseWheel = false;
            this.spinEdit3.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit3.Properties.EditFormat.FormatString = "n2";
            this.spinEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit3.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl2
            // 
            this.editableLabelControl2.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl2, "editableLabelControl2");
            this.editableLabelControl2.Name = "editableLabelControl2";
            // 
            // editableLabelControl1
            // 
            this.editableLabelControl1.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl1, "editableLabelControl1");
            this.editableLabelControl1.Name = "editableLabelControl1";
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.AllowMouseWheel = false;
            this.spinEdit1.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.EditFormat.FormatString = "n2";
            this.spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.MaskSettings.Set("mask", "n2");
            // 
            // xtraUserControlGroupBez6
            // 
            this.xtraUserControlGroupBez6.FeldbezNummer = 2556;
            resources.ApplyResources(this.xtraUserControlGroupBez6, "xtraUserControlGroupBez6");
            this.xtraUserControlGroupBez6.Name = "xtraUserControlGroupBez6";
            this.xtraUserControlGroupBez6.NotifyEnabled = true;
            this.xtraUserControlGroupBez6.TabStop = false;
            // 
            // xtraUserControlGroupBez5
            // 
            this.xtraUserControlGroupBez5.FeldbezNummer = 2555;
            resources.ApplyResources(this.xtraUserControlGroupBez5, "xtraUserControlGroupBez5");
            this.xtraUserControlGroupBez5.Name = "xtraUserControlGroupBez5";
            this.xtraUserControlGroupBez5.NotifyEnabled = true;
            this.xtraUserControlGroupBez5.TabStop = false;
            // 
            // xtraUserControlGroupBez3
            // 
            this.xtraUserControlGroupBez3.FeldbezNummer = 2553;
            resources.ApplyResources(this.xtraUserControlGroupBez3, "xtraUserControlGroupBez3");
            this.xtraUserControlGroupBez3.Name = "xtraUserControlGroupBez3";
            this.xtraUserControlGroupBez3.NotifyEnabled = true;
            this.xtraUserControlGroupBez3.TabStop = false;
            // 
            // xtraUserControlGroupBez2
            // 
            this.xtraUserControlGroupBez2.FeldbezNummer = 2551;
            resources.ApplyResources(this.xtraUserControlGroupBez2, "xtraUserControlGroupBez2");
            this.xtraUserControlGroupBez2.Name = "xtraUserControlGroupBez2";
            this.xtraUserControlGroupBez2.NotifyEnabled = true;
            this.xtraUserControlGroupBez2.TabStop = false;
            // 
            // xtraUserControlGroupBez4
            // 
            this.xtraUserControlGroupBez4.FeldbezNummer = 2554;
            resources.ApplyResources(this.xtraUserControlGroupBez4, "xtraUserControlGroupBez4");
            this.xtraUserControlGroupBez4.Name = "xtraUserControlGroupBez4";
            this.xtraUserControlGroupBez4.NotifyEnabled = true;
            this.xtraUserControlGroupBez4.TabStop = false;
            // 
            // xtraUserControlGroupBez1
            // 
            this.xtraUserControlGroupBez1.FeldbezNummer = 2552;
            resources.ApplyResources(this.xtraUserControlGroupBez1, "xtraUserControlGroupBez1");
            this.xtraUserControlGroupBez1.Name = "xtraUserControlGroupBez1";
            this.xtraUserControlGroupBez1.NotifyEnabled = true;
            this.xtraUserControlGroupBez1.TabStop = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "bezeichnung0";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "key.Key_Lohnart";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // spinEdit2
            // 
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.AllowMouseWheel = false;
            this.spinEdit2.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit2.Properties.EditFormat.FormatString = "n2";
            this.spinEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit2.Properties.MaskSettings.Set("mask", "n2");
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // spinEdit12
            // 
            resources.ApplyResources(this.spinEdit12, "spinEdit12");
            this.spinEdit12.Name = "spinEdit12";
            this.spinEdit12.Properties.AllowMouseWheel = false;
            this.spinEdit12.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit12.Properties.EditFormat.FormatString = "n2";
            this.spinEdit12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit12.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl20
            // 
            this.editableLabelControl20.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl20, "editableLabelControl20");
            this.editableLabelControl20.Name = "editableLabelControl20";
            // 
            // spinEdit20
            // 
            resources.ApplyResources(this.spinEdit20, "spinEdit20");
            this.spinEdit20.Name = "spinEdit20";
            this.spinEdit20.Properties.AllowMouseWheel = false;
            this.spinEdit20.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit20.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit20.Properties.EditFormat.FormatString = "n2";
            this.spinEdit20.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit20.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl19
            // 
            this.editableLabelControl19.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl19, "editableLabelControl19");
            this.editableLabelControl19.Name = "editableLabelControl19";
            // 
            // spinEdit19
            // 
            resources.ApplyResources(this.spinEdit19, "spinEdit19");
            this.spinEdit19.Name = "spinEdit19";
            this.spinEdit19.Properties.AllowMouseWheel = false;
            this.spinEdit19.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit19.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit19.Properties.EditFormat.FormatString = "n2";
            this.spinEdit19.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit19.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl18
            // 
            this.editableLabelControl18.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl18, "editableLabelControl18");
            this.editableLabelControl18.Name = "editableLabelControl18";
            // 
            // spinEdit18
            // 
            resources.ApplyResources(this.spinEdit18, "spinEdit18");
            this.spinEdit18.Name = "spinEdit18";
            this.spinEdit18.Properties.AllowMouseWheel = false;
            this.spinEdit18.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit18.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit18.Properties.EditFormat.FormatString = "n2";
            this.spinEdit18.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit18.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl17
            // 
            this.editableLabelControl17.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl17, "editableLabelControl17");
            this.editableLabelControl17.Name = "editableLabelControl17";
            // 
            // spinEdit17
            // 
            resources.ApplyResources(this.spinEdit17, "spinEdit17");
            this.spinEdit17.Name = "spinEdit17";
            this.spinEdit17.Properties.AllowMouseWheel = false;
            this.spinEdit17.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit17.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit17.Properties.EditFormat.FormatString = "n2";
            this.spinEdit17.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit17.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl16
            // 
            this.editableLabelControl16.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl16, "editableLabelControl16");
            this.editableLabelControl16.Name = "editableLabelControl16";
            // 
            // spinEdit16
            // 
            resources.ApplyResources(this.spinEdit16, "spinEdit16");
            this.spinEdit16.Name = "spinEdit16";
            this.spinEdit16.Properties.AllowMouseWheel = false;
            this.spinEdit16.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit16.Properties.EditFormat.FormatString = "n2";
            this.spinEdit16.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit16.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl15
            // 
            this.editableLabelControl15.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl15, "editableLabelControl15");
            this.editableLabelControl15.Name = "editableLabelControl15";
            // 
            // spinEdit15
            // 
            resources.ApplyResources(this.spinEdit15, "spinEdit15");
            this.spinEdit15.Name = "spinEdit15";
            this.spinEdit15.Properties.AllowMouseWheel = false;
            this.spinEdit15.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit15.Properties.EditFormat.FormatString = "n2";
            this.spinEdit15.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit15.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl14
            // 
            this.editableLabelControl14.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl14, "editableLabelControl14");
            this.editableLabelControl14.Name = "editableLabelControl14";
            // 
            // spinEdit14
            // 
            resources.ApplyResources(this.spinEdit14, "spinEdit14");
            this.spinEdit14.Name = "spinEdit14";
            this.spinEdit14.Properties.AllowMouseWheel = false;
            this.spinEdit14.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit14.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit14.Properties.EditFormat.FormatString = "n2";
            this.spinEdit14.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit14.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl13
            // 
            this.editableLabelControl13.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl13, "editableLabelControl13");
            this.editableLabelControl13.Name = "editableLabelControl13";
            // 
            // spinEdit13
            // 
            resources.ApplyResources(this.spinEdit13, "spinEdit13");
            this.spinEdit13.Name = "spinEdit13";
            this.spinEdit13.Properties.AllowMouseWheel = false;
            this.spinEdit13.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit13.Properties.EditFormat.FormatString = "n2";
            this.spinEdit13.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit13.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl12
            // 
            this.editableLabelControl12.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl12, "editableLabelControl12");
            this.editableLabelControl12.Name = "editableLabelControl12";
            // 
            // editableLabelControl11
            // 
            this.editableLabelControl11.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl11, "editableLabelControl11");
            this.editableLabelControl11.Name = "editableLabelControl11";
            // 
            // spinEdit11
            // 
            resources.ApplyResources(this.spinEdit11, "spinEdit11");
            this.spinEdit11.Name = "spinEdit11";
            this.spinEdit11.Properties.AllowMouseWheel = false;
            this.spinEdit11.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit11.Properties.EditFormat.FormatString = "n2";
            this.spinEdit11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit11.Properties.MaskSettings.Set("mask", "n2");
            // 
            // spinEdit22
            // 
            resources.ApplyResources(this.spinEdit22, "spinEdit22");
            this.spinEdit22.Name = "spinEdit22";
            this.spinEdit22.Properties.AllowMouseWheel = false;
            this.spinEdit22.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit22.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit22.Properties.EditFormat.FormatString = "n2";
            this.spinEdit22.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit22.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl30
            // 
            this.editableLabelControl30.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl30, "editableLabelControl30");
            this.editableLabelControl30.Name = "editableLabelControl30";
            // 
            // spinEdit30
            // 
            resources.ApplyResources(this.spinEdit30, "spinEdit30");
            this.spinEdit30.Name = "spinEdit30";
            this.spinEdit30.Properties.AllowMouseWheel = false;
            this.spinEdit30.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit30.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit30.Properties.EditFormat.FormatString = "n2";
            this.spinEdit30.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit30.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl29
            // 
            this.editableLabelControl29.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl29, "editableLabelControl29");
            this.editableLabelControl29.Name = "editableLabelControl29";
            // 
            // spinEdit29
            // 
            resources.ApplyResources(this.spinEdit29, "spinEdit29");
            this.spinEdit29.Name = "spinEdit29";
            this.spinEdit29.Properties.AllowMouseWheel = false;
            this.spinEdit29.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit29.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit29.Properties.EditFormat.FormatString = "n2";
            this.spinEdit29.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit29.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl28
            // 
            this.editableLabelControl28.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl28, "editableLabelControl28");
            this.editableLabelControl28.Name = "editableLabelControl28";
            // 
            // spinEdit28
            // 
            resources.ApplyResources(this.spinEdit28, "spinEdit28");
            this.spinEdit28.Name = "spinEdit28";
            this.spinEdit28.Properties.AllowMouseWheel = false;
            this.spinEdit28.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit28.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit28.Properties.EditFormat.FormatString = "n2";
            this.spinEdit28.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit28.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl27
            // 
            this.editableLabelControl27.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl27, "editableLabelControl27");
            this.editableLabelControl27.Name = "editableLabelControl27";
            // 
            // spinEdit27
            // 
            resources.ApplyResources(this.spinEdit27, "spinEdit27");
            this.spinEdit27.Name = "spinEdit27";
            this.spinEdit27.Properties.AllowMouseWheel = false;
            this.spinEdit27.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit27.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit27.Properties.EditFormat.FormatString = "n2";
            this.spinEdit27.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit27.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl26
            // 
            this.editableLabelControl26.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl26, "editableLabelControl26");
            this.editableLabelControl26.Name = "editableLabelControl26";
            // 
            // spinEdit26
            // 
            resources.ApplyResources(this.spinEdit26, "spinEdit26");
            this.spinEdit26.Name = "spinEdit26";
            this.spinEdit26.Properties.AllowMouseWheel = false;
            this.spinEdit26.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit26.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit26.Properties.EditFormat.FormatString = "n2";
            this.spinEdit26.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit26.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl25
            // 
            this.editableLabelControl25.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl25, "editableLabelControl25");
            this.editableLabelControl25.Name = "editableLabelControl25";
            // 
            // spinEdit25
            // 
            resources.ApplyResources(this.spinEdit25, "spinEdit25");
            this.spinEdit25.Name = "spinEdit25";
            this.spinEdit25.Properties.AllowMouseWheel = false;
            this.spinEdit25.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit25.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit25.Properties.EditFormat.FormatString = "n2";
            this.spinEdit25.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit25.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl24
            // 
            this.editableLabelControl24.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl24, "editableLabelControl24");
            this.editableLabelControl24.Name = "editableLabelControl24";
            // 
            // spinEdit24
            // 
            resources.ApplyResources(this.spinEdit24, "spinEdit24");
            this.spinEdit24.Name = "spinEdit24";
            this.spinEdit24.Properties.AllowMouseWheel = false;
            this.spinEdit24.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit24.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit24.Properties.EditFormat.FormatString = "n2";
            this.spinEdit24.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit24.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl23
            // 
            this.editableLabelControl23.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl23, "editableLabelControl23");
            this.editableLabelControl23.Name = "editableLabelControl23";
            // 
            // spinEdit23
            // 
            resources.ApplyResources(this.spinEdit23, "spinEdit23");
            this.spinEdit23.Name = "spinEdit23";
            this.spinEdit23.Properties.AllowMouseWheel = false;
            this.spinEdit23.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit23.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit23.Properties.EditFormat.FormatString = "n2";
            this.spinEdit23.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit23.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl22
            // 
            this.editableLabelControl22.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl22, "editableLabelControl22");
            this.editableLabelControl22.Name = "editableLabelControl22";
            // 
            // editableLabelControl21
            // 
            this.editableLabelControl21.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl21, "editableLabelControl21");
            this.editableLabelControl21.Name = "editableLabelControl21";
            // 
            // spinEdit21
            // 
            resources.ApplyResources(this.spinEdit21, "spinEdit21");
            this.spinEdit21.Name = "spinEdit21";
            this.spinEdit21.Properties.AllowMouseWheel = false;
            this.spinEdit21.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit21.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit21.Properties.EditFormat.FormatString = "n2";
            this.spinEdit21.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit21.Properties.MaskSettings.Set("mask", "n2");
            // 
            // spinEdit32
            // 
            resources.ApplyResources(this.spinEdit32, "spinEdit32");
            this.spinEdit32.Name = "spinEdit32";
            this.spinEdit32.Properties.AllowMouseWheel = false;
            this.spinEdit32.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit32.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit32.Properties.EditFormat.FormatString = "n2";
            this.spinEdit32.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit32.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl38
            // 
            this.editableLabelControl38.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl38, "editableLabelControl38");
            this.editableLabelControl38.Name = "editableLabelControl38";
            // 
            // spinEdit38
            // 
            resources.ApplyResources(this.spinEdit38, "spinEdit38");
            this.spinEdit38.Name = "spinEdit38";
            this.spinEdit38.Properties.AllowMouseWheel = false;
            this.spinEdit38.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit38.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit38.Properties.EditFormat.FormatString = "n2";
            this.spinEdit38.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit38.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl37
            // 
            this.editableLabelControl37.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl37, "editableLabelControl37");
            this.editableLabelControl37.Name = "editableLabelControl37";
            // 
            // spinEdit37
            // 
            resources.ApplyResources(this.spinEdit37, "spinEdit37");
            this.spinEdit37.Name = "spinEdit37";
            this.spinEdit37.Properties.AllowMouseWheel = false;
            this.spinEdit37.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit37.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit37.Properties.EditFormat.FormatString = "n2";
            this.spinEdit37.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit37.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl36
            // 
            this.editableLabelControl36.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl36, "editableLabelControl36");
            this.editableLabelControl36.Name = "editableLabelControl36";
            // 
            // spinEdit36
            // 
            resources.ApplyResources(this.spinEdit36, "spinEdit36");
            this.spinEdit36.Name = "spinEdit36";
            this.spinEdit36.Properties.AllowMouseWheel = false;
            this.spinEdit36.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit36.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit36.Properties.EditFormat.FormatString = "n2";
            this.spinEdit36.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit36.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl35
            // 
            this.editableLabelControl35.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl35, "editableLabelControl35");
            this.editableLabelControl35.Name = "editableLabelControl35";
            // 
            // spinEdit35
            // 
            resources.ApplyResources(this.spinEdit35, "spinEdit35");
            this.spinEdit35.Name = "spinEdit35";
            this.spinEdit35.Properties.AllowMouseWheel = false;
            this.spinEdit35.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit35.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit35.Properties.EditFormat.FormatString = "n2";
            this.spinEdit35.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit35.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl34
            // 
            this.editableLabelControl34.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl34, "editableLabelControl34");
            this.editableLabelControl34.Name = "editableLabelControl34";
            // 
            // spinEdit34
            // 
            resources.ApplyResources(this.spinEdit34, "spinEdit34");
            this.spinEdit34.Name = "spinEdit34";
            this.spinEdit34.Properties.AllowMouseWheel = false;
            this.spinEdit34.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit34.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit34.Properties.EditFormat.FormatString = "n2";
            this.spinEdit34.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit34.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl33
            // 
            this.editableLabelControl33.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl33, "editableLabelControl33");
            this.editableLabelControl33.Name = "editableLabelControl33";
            // 
            // spinEdit33
            // 
            resources.ApplyResources(this.spinEdit33, "spinEdit33");
            this.spinEdit33.Name = "spinEdit33";
            this.spinEdit33.Properties.AllowMouseWheel = false;
            this.spinEdit33.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit33.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit33.Properties.EditFormat.FormatString = "n2";
            this.spinEdit33.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit33.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl32
            // 
            this.editableLabelControl32.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl32, "editableLabelControl32");
            this.editableLabelControl32.Name = "editableLabelControl32";
            // 
            // editableLabelControl31
            // 
            this.editableLabelControl31.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl31, "editableLabelControl31");
            this.editableLabelControl31.Name = "editableLabelControl31";
            // 
            // spinEdit31
            // 
            resources.ApplyResources(this.spinEdit31, "spinEdit31");
            this.spinEdit31.Name = "spinEdit31";
            this.spinEdit31.Properties.AllowMouseWheel = false;
            this.spinEdit31.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit31.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit31.Properties.EditFormat.FormatString = "n2";
            this.spinEdit31.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit31.Properties.MaskSettings.Set("mask", "n2");
            // 
            // spinEdit40
            // 
            resources.ApplyResources(this.spinEdit40, "spinEdit40");
            this.spinEdit40.Name = "spinEdit40";
            this.spinEdit40.Properties.AllowMouseWheel = false;
            this.spinEdit40.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit40.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit40.Properties.EditFormat.FormatString = "n2";
            this.spinEdit40.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit40.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl46
            // 
            this.editableLabelControl46.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl46, "editableLabelControl46");
            this.editableLabelControl46.Name = "editableLabelControl46";
            // 
            // spinEdit46
            // 
            resources.ApplyResources(this.spinEdit46, "spinEdit46");
            this.spinEdit46.Name = "spinEdit46";
            this.spinEdit46.Properties.AllowMouseWheel = false;
            this.spinEdit46.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit46.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit46.Properties.EditFormat.FormatString = "n2";
            this.spinEdit46.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit46.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl45
            // 
            this.editableLabelControl45.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl45, "editableLabelControl45");
            this.editableLabelControl45.Name = "editableLabelControl45";
            // 
            // spinEdit45
            // 
            resources.ApplyResources(this.spinEdit45, "spinEdit45");
            this.spinEdit45.Name = "spinEdit45";
            this.spinEdit45.Properties.AllowMouseWheel = false;
            this.spinEdit45.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit45.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit45.Properties.EditFormat.FormatString = "n2";
            this.spinEdit45.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit45.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl44
            // 
            this.editableLabelControl44.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl44, "editableLabelControl44");
            this.editableLabelControl44.Name = "editableLabelControl44";
            // 
            // spinEdit44
            // 
            resources.ApplyResources(this.spinEdit44, "spinEdit44");
            this.spinEdit44.Name = "spinEdit44";
            this.spinEdit44.Properties.AllowMouseWheel = false;
            this.spinEdit44.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit44.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit44.Properties.EditFormat.FormatString = "n2";
            this.spinEdit44.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit44.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl43
            // 
            this.editableLabelControl43.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl43, "editableLabelControl43");
            this.editableLabelControl43.Name = "editableLabelControl43";
            // 
            // spinEdit43
            // 
            resources.ApplyResources(this.spinEdit43, "spinEdit43");
            this.spinEdit43.Name = "spinEdit43";
            this.spinEdit43.Properties.AllowMouseWheel = false;
            this.spinEdit43.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit43.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit43.Properties.EditFormat.FormatString = "n2";
            this.spinEdit43.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit43.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl42
            // 
            this.editableLabelControl42.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl42, "editableLabelControl42");
            this.editableLabelControl42.Name = "editableLabelControl42";
            // 
            // spinEdit42
            // 
            resources.ApplyResources(this.spinEdit42, "spinEdit42");
            this.spinEdit42.Name = "spinEdit42";
            this.spinEdit42.Properties.AllowMouseWheel = false;
            this.spinEdit42.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit42.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit42.Properties.EditFormat.FormatString = "n2";
            this.spinEdit42.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit42.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl41
            // 
            this.editableLabelControl41.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl41, "editableLabelControl41");
            this.editableLabelControl41.Name = "editableLabelControl41";
            // 
            // spinEdit41
            // 
            resources.ApplyResources(this.spinEdit41, "spinEdit41");
            this.spinEdit41.Name = "spinEdit41";
            this.spinEdit41.Properties.AllowMouseWheel = false;
            this.spinEdit41.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit41.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit41.Properties.EditFormat.FormatString = "n2";
            this.spinEdit41.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit41.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl40
            // 
            this.editableLabelControl40.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl40, "editableLabelControl40");
            this.editableLabelControl40.Name = "editableLabelControl40";
            // 
            // editableLabelControl39
            // 
            this.editableLabelControl39.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl39, "editableLabelControl39");
            this.editableLabelControl39.Name = "editableLabelControl39";
            // 
            // spinEdit39
            // 
            resources.ApplyResources(this.spinEdit39, "spinEdit39");
            this.spinEdit39.Name = "spinEdit39";
            this.spinEdit39.Properties.AllowMouseWheel = false;
            this.spinEdit39.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit39.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit39.Properties.EditFormat.FormatString = "n2";
            this.spinEdit39.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit39.Properties.MaskSettings.Set("mask", "n2");
            // 
            // spinEdit48
            // 
            resources.ApplyResources(this.spinEdit48, "spinEdit48");
            this.spinEdit48.Name = "spinEdit48";
            this.spinEdit48.Properties.AllowMouseWheel = false;
            this.spinEdit48.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit48.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit48.Properties.EditFormat.FormatString = "n2";
            this.spinEdit48.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit48.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl54
            // 
            this.editableLabelControl54.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl54, "editableLabelControl54");
            this.editableLabelControl54.Name = "editableLabelControl54";
            // 
            // spinEdit54
            // 
            resources.ApplyResources(this.spinEdit54, "spinEdit54");
            this.spinEdit54.Name = "spinEdit54";
            this.spinEdit54.Properties.AllowMouseWheel = false;
            this.spinEdit54.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit54.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit54.Properties.EditFormat.FormatString = "n2";
            this.spinEdit54.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit54.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl53
            // 
            this.editableLabelControl53.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl53, "editableLabelControl53");
            this.editableLabelControl53.Name = "editableLabelControl53";
            // 
            // spinEdit53
            // 
            resources.ApplyResources(this.spinEdit53, "spinEdit53");
            this.spinEdit53.Name = "spinEdit53";
            this.spinEdit53.Properties.AllowMouseWheel = false;
            this.spinEdit53.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit53.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit53.Properties.EditFormat.FormatString = "n2";
            this.spinEdit53.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit53.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl52
            // 
            this.editableLabelControl52.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl52, "editableLabelControl52");
            this.editableLabelControl52.Name = "editableLabelControl52";
            // 
            // spinEdit52
            // 
            resources.ApplyResources(this.spinEdit52, "spinEdit52");
            this.spinEdit52.Name = "spinEdit52";
            this.spinEdit52.Properties.AllowMouseWheel = false;
            this.spinEdit52.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit52.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit52.Properties.EditFormat.FormatString = "n2";
            this.spinEdit52.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit52.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl51
            // 
            this.editableLabelControl51.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl51, "editableLabelControl51");
            this.editableLabelControl51.Name = "editableLabelControl51";
            // 
            // spinEdit51
            // 
            resources.ApplyResources(this.spinEdit51, "spinEdit51");
            this.spinEdit51.Name = "spinEdit51";
            this.spinEdit51.Properties.AllowMouseWheel = false;
            this.spinEdit51.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit51.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit51.Properties.EditFormat.FormatString = "n2";
            this.spinEdit51.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit51.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl50
            // 
            this.editableLabelControl50.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl50, "editableLabelControl50");
            this.editableLabelControl50.Name = "editableLabelControl50";
            // 
            // spinEdit50
            // 
            resources.ApplyResources(this.spinEdit50, "spinEdit50");
            this.spinEdit50.Name = "spinEdit50";
            this.spinEdit50.Properties.AllowMouseWheel = false;
            this.spinEdit50.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit50.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit50.Properties.EditFormat.FormatString = "n2";
            this.spinEdit50.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit50.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl49
            // 
            this.editableLabelControl49.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl49, "editableLabelControl49");
            this.editableLabelControl49.Name = "editableLabelControl49";
            // 
            // spinEdit49
            // 
            resources.ApplyResources(this.spinEdit49, "spinEdit49");
            this.spinEdit49.Name = "spinEdit49";
            this.spinEdit49.Properties.AllowMouseWheel = false;
            this.spinEdit49.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit49.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit49.Properties.EditFormat.FormatString = "n2";
            this.spinEdit49.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit49.Properties.MaskSettings.Set("mask", "n2");
            // 
            // editableLabelControl48
            // 
            this.editableLabelControl48.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl48, "editableLabelControl48");
            this.editableLabelControl48.Name = "editableLabelControl48";
            // 
            // editableLabelControl47
            // 
            this.editableLabelControl47.CustomLabel = null;
            resources.ApplyResources(this.editableLabelControl47, "editableLabelControl47");
            this.editableLabelControl47.Name = "editableLabelControl47";
            // 
            // spinEdit47
            // 
            resources.ApplyResources(this.spinEdit47, "spinEdit47");
            this.spinEdit47.Name = "spinEdit47";
            this.spinEdit47.Properties.AllowMouseWheel = false;
            this.spinEdit47.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit47.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit47.Properties.EditFormat.FormatString = "n2";
            this.spinEdit47.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit47.Properties.MaskSettings.Set("mask", "n2");
            // 
            // StelleSaläreForm2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spinEdit48);
            this.Controls.Add(this.editableLabelControl54);
            this.Controls.Add(this.spinEdit54);
            this.Controls.Add(this.editableLabelControl53);
            this.Controls.Add(this.spinEdit53);
            this.Controls.Add(this.editableLabelControl52);
            this.Controls.Add(this.spinEdit52);
            this.Controls.Add(this.editableLabelControl51);
            this.Controls.Add(this.spinEdit51);
            this.Controls.Add(this.editableLabelControl50);
            this.Controls.Add(this.spinEdit50);
            this.Controls.Add(this.editableLabelControl49);
            this.Controls.Add(this.spinEdit49);
            this.Controls.Add(this.editableLabelControl48);
            this.Controls.Add(this.editableLabelControl47);
            this.Controls.Add(this.spinEdit47);
            this.Controls.Add(this.spinEdit40);
            this.Controls.Add(this.editableLabelControl46);
            this.Controls.Add(this.spinEdit46);
            this.Controls.Add(this.editableLabelControl45);
            this.Controls.Add(this.spinEdit45);
            this.Controls.Add(this.editableLabelControl44);
            this.Controls.Add(this.spinEdit44);
            this.Controls.Add(this.editableLabelControl43);
            this.Controls.Add(this.spinEdit43);
            this.Controls.Add(this.editableLabelControl42);
            this.Controls.Add(this.spinEdit42);
            this.Controls.Add(this.editableLabelControl41);
            this.Controls.Add(this.spinEdit41);
            this.Controls.Add(this.editableLabelControl40);
            this.Controls.Add(this.editableLabelControl39);
            this.Controls.Add(this.spinEdit39);
            this.Controls.Add(this.spinEdit32);
            this.Controls.Add(this.editableLabelControl38);
            this.Controls.Add(this.spinEdit38);
            this.Controls.Add(this.editableLabelControl37);
            this.Controls.Add(this.spinEdit37);
            this.Controls.Add(this.editableLabelControl36);
            this.Controls.Add(this.spinEdit36);
            this.Controls.Add(this.editableLabelControl35);
            this.Controls.Add(this.spinEdit35);
            this.Controls.Add(this.editableLabelControl34);
            this.Controls.Add(this.spinEdit34);
            this.Controls.Add(this.editableLabelControl33);
            this.Controls.Add(this.spinEdit33);
            this.Controls.Add(this.editableLabelControl32);
            this.Controls.Add(this.editableLabelControl31);
            this.Controls.Add(this.spinEdit31);
            this.Controls.Add(this.spinEdit22);
            this.Controls.Add(this.editableLabelControl30);
            this.Controls.Add(this.spinEdit30);
            this.Controls.Add(this.editableLabelControl29);
            this.Controls.Add(this.spinEdit29);
            this.Controls.Add(this.editableLabelControl28);
            this.Controls.Add(this.spinEdit28);
            this.Controls.Add(this.editableLabelControl27);
            this.Controls.Add(this.spinEdit27);
            this.Controls.Add(this.editableLabelControl26);
            this.Controls.Add(this.spinEdit26);
            this.Controls.Add(this.editableLabelControl25);
            this.Controls.Add(this.spinEdit25);
            this.Controls.Add(this.editableLabelControl24);
            this.Controls.Add(this.spinEdit24);
            this.Controls.Add(this.editableLabelControl23);
            this.Controls.Add(this.spinEdit23);
            this.Controls.Add(this.editableLabelControl22);
            this.Controls.Add(this.editableLabelControl21);
            this.Controls.Add(this.spinEdit21);
            this.Controls.Add(this.spinEdit12);
            this.Controls.Add(this.editableLabelControl20);
            this.Controls.Add(this.spinEdit20);
            this.Controls.Add(this.editableLabelControl19);
            this.Controls.Add(this.spinEdit19);
            this.Controls.Add(this.editableLabelControl18);
            this.Controls.Add(this.spinEdit18);
            this.Controls.Add(this.editableLabelControl17);
            this.Controls.Add(this.spinEdit17);
            this.Controls.Add(this.editableLabelControl16);
            this.Controls.Add(this.spinEdit16);
            this.Controls.Add(this.editableLabelControl15);
            this.Controls.Add(this.spinEdit15);
            this.Controls.Add(this.editableLabelControl14);
            this.Controls.Add(this.spinEdit14);
            this.Controls.Add(this.editableLabelControl13);
            this.Controls.Add(this.spinEdit13);
            this.Controls.Add(this.editableLabelControl12);
            this.Controls.Add(this.editableLabelControl11);
            this.Controls.Add(this.spinEdit11);
            this.Controls.Add(this.spinEdit2);
            this.Controls.Add(this.editableLabelControl10);
            this.Controls.Add(this.spinEdit10);
            this.Controls.Add(this.editableLabelControl9);
            this.Controls.Add(this.spinEdit9);
            this.Controls.Add(this.editableLabelControl8);
            this.Controls.Add(this.spinEdit8);
            this.Controls.Add(this.editableLabelControl7);
            this.Controls.Add(this.spinEdit7);
            this.Controls.Add(this.editableLabelControl6);
            this.Controls.Add(this.spinEdit6);
            this.Controls.Add(this.editableLabelControl5);
            this.Controls.Add(this.spinEdit5);
            this.Controls.Add(this.editableLabelControl4);
            this.Controls.Add(this.spinEdit4);
            this.Controls.Add(this.editableLabelControl3);
            this.Controls.Add(this.spinEdit3);
            this.Controls.Add(this.editableLabelControl2);
            this.Controls.Add(this.editableLabelControl1);
            this.Controls.Add(this.spinEdit1);
            this.Controls.Add(this.xtraUserControlGroupBez6);
            this.Controls.Add(this.xtraUserControlGroupBez5);
            this.Controls.Add(this.xtraUserControlGroupBez3);
            this.Controls.Add(this.xtraUserControlGroupBez4);
            this.Controls.Add(this.groupControlNettoaufrechnung);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.xtraUserControlGroupBez1);
            this.Controls.Add(this.xtraUserControlGroupBez2);
            this.Name = "StelleSaläreForm2";
            this.Load += new System.EventHandler(this.StelleSaläreForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNettoaufrechnung)).EndInit();
            this.groupControlNettoaufrechnung.ResumeLayout(false);
            this.groupControlNettoaufrechnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlLohnZahlungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit47.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SpinEdit spinEdit1;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit3;
        private SpinEdit spinEdit4;
        private SpinEdit spinEdit5;
        private SpinEdit spinEdit6;
        private SpinEdit spinEdit7;
        private SpinEdit spinEdit8;
        private SpinEdit spinEdit9;
        private SpinEdit spinEdit10;
        private SpinEdit spinEdit11;
        private SpinEdit spinEdit12;
        private SpinEdit spinEdit13;
        private SpinEdit spinEdit14;
        private SpinEdit spinEdit15;
        private SpinEdit spinEdit16;
        private SpinEdit spinEdit17;
        private SpinEdit spinEdit18;
        private SpinEdit spinEdit19;
        private SpinEdit spinEdit20;
        private SpinEdit spinEdit21;
        private SpinEdit spinEdit22;
        private SpinEdit spinEdit23;
        private SpinEdit spinEdit24;
        private SpinEdit spinEdit25;
        private SpinEdit spinEdit26;
        private SpinEdit spinEdit27;
        private SpinEdit spinEdit28;
        private SpinEdit spinEdit29;
        private SpinEdit spinEdit30;
        private SpinEdit spinEdit31;
        private SpinEdit spinEdit32;
        private SpinEdit spinEdit33;
        private SpinEdit spinEdit34;
        private SpinEdit spinEdit35;
        private SpinEdit spinEdit36;
        private SpinEdit spinEdit37;
        private SpinEdit spinEdit38;
        private SpinEdit spinEdit39;
        private SpinEdit spinEdit40;
        private SpinEdit spinEdit41;
        private SpinEdit spinEdit42;
        private SpinEdit spinEdit43;
        private SpinEdit spinEdit44;
        private SpinEdit spinEdit45;
        private SpinEdit spinEdit46;
        private SpinEdit spinEdit47;
        private SpinEdit spinEdit48;
        private SpinEdit spinEdit49;
        private SpinEdit spinEdit50;
        private SpinEdit spinEdit51;
        private SpinEdit spinEdit52;
        private SpinEdit spinEdit53;
        private SpinEdit spinEdit54;
        private SM2.UserControls.EditableLabelControl editableLabelControl1;
        private SM2.UserControls.EditableLabelControl editableLabelControl2;
        private SM2.UserControls.EditableLabelControl editableLabelControl3;
        private SM2.UserControls.EditableLabelControl editableLabelControl4;
        private SM2.UserControls.EditableLabelControl editableLabelControl5;
        private SM2.UserControls.EditableLabelControl editableLabelControl6;
        private SM2.UserControls.EditableLabelControl editableLabelControl7;
        private SM2.UserControls.EditableLabelControl editableLabelControl8;
        private SM2.UserControls.EditableLabelControl editableLabelControl9;
        private SM2.UserControls.EditableLabelControl editableLabelControl10;
        private SM2.UserControls.EditableLabelControl editableLabelControl11;
        private SM2.UserControls.EditableLabelControl editableLabelControl12;
        private SM2.UserControls.EditableLabelControl editableLabelControl13;
        private SM2.UserControls.EditableLabelControl editableLabelControl14;
        private SM2.UserControls.EditableLabelControl editableLabelControl15;
        private SM2.UserControls.EditableLabelControl editableLabelControl16;
        private SM2.UserControls.EditableLabelControl editableLabelControl17;
        private SM2.UserControls.EditableLabelControl editableLabelControl18;
        private SM2.UserControls.EditableLabelControl editableLabelControl19;
        private SM2.UserControls.EditableLabelControl editableLabelControl20;
        private SM2.UserControls.EditableLabelControl editableLabelControl22;
        private SM2.UserControls.EditableLabelControl editableLabelControl21;
        private SM2.UserControls.EditableLabelControl editableLabelControl24;
        private SM2.UserControls.EditableLabelControl editableLabelControl23;
        private SM2.UserControls.EditableLabelControl editableLabelControl26;
        private SM2.UserControls.EditableLabelControl editableLabelControl25;
        private SM2.UserControls.EditableLabelControl editableLabelControl28;
        private SM2.UserControls.EditableLabelControl editableLabelControl27;
        private SM2.UserControls.EditableLabelControl editableLabelControl30;
        private SM2.UserControls.EditableLabelControl editableLabelControl29;
        private SM2.UserControls.EditableLabelControl editableLabelControl32;
        private SM2.UserControls.EditableLabelControl editableLabelControl31;
        private SM2.UserControls.EditableLabelControl editableLabelControl34;
        private SM2.UserControls.EditableLabelControl editableLabelControl33;
        private SM2.UserControls.EditableLabelControl editableLabelControl36;
        private SM2.UserControls.EditableLabelControl editableLabelControl35;
        private SM2.UserControls.EditableLabelControl editableLabelControl38;
        private SM2.UserControls.EditableLabelControl editableLabelControl37;
        private SM2.UserControls.EditableLabelControl editableLabelControl40;
        private SM2.UserControls.EditableLabelControl editableLabelControl39;
        private SM2.UserControls.EditableLabelControl editableLabelControl42;
        private SM2.UserControls.EditableLabelControl editableLabelControl41;
        private SM2.UserControls.EditableLabelControl editableLabelControl44;
        private SM2.UserControls.EditableLabelControl editableLabelControl43;
        private SM2.UserControls.EditableLabelControl editableLabelControl46;
        private SM2.UserControls.EditableLabelControl editableLabelControl45;
        private SM2.UserControls.EditableLabelControl editableLabelControl48;
        private SM2.UserControls.EditableLabelControl editableLabelControl47;
        private SM2.UserControls.EditableLabelControl editableLabelControl50;
        private SM2.UserControls.EditableLabelControl editableLabelControl49;
        private SM2.UserControls.EditableLabelControl editableLabelControl52;
        private SM2.UserControls.EditableLabelControl editableLabelControl51;
        private SM2.UserControls.EditableLabelControl editableLabelControl54;
        private SM2.UserControls.EditableLabelControl editableLabelControl53;
        private GroupControl groupControl7;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private SpinEdit spinEditStellenPensum2;
        private TextEdit textEditAnzahlLohnZahlungen;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez2;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez4;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez1;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez3;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez5;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez6;
        private GroupControl groupControlNettoaufrechnung;
        private SearchLookUpEdit gridLookUpEditLOA;
        private GridView searchLookUpEdit1View;
        private GridColumn gridColumn5;
        private GridColumn gridColumn1;
        private SpinEdit spinEditZielBetrag;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridView gridView1;
    }
}
