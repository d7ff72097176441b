namespace SM2.Forms.Personal
{
    partial class StelleLCForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleLCForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControllNettoaufrechnung2 = new DevExpress.XtraEditors.PanelControl();
            this.lohnartSelector1 = new SM2.UserControls.LohnartSelector();
            this.spinEditZielBetrag2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditLOA2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroupNetto = new DevExpress.XtraEditors.RadioGroup();
            this.xtraUserControlLohncodeNettoAufrechnung = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLohncodeAnstellungsstatus = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLohncodeLohnzahlungenProJahr = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLohncodeLohnstatus = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.gridControlResLohncode = new DevExpress.XtraGrid.GridControl();
            this.gridViewResLohncode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnResLCBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResLohncodeWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditLCCode = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlPersonalien = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControllNettoaufrechnung2)).BeginInit();
            this.panelControllNettoaufrechnung2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLCCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControllNettoaufrechnung2
            // 
            this.panelControllNettoaufrechnung2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControllNettoaufrechnung2.Controls.Add(this.lohnartSelector1);
            this.panelControllNettoaufrechnung2.Controls.Add(this.spinEditZielBetrag2);
            this.panelControllNettoaufrechnung2.Controls.Add(this.labelControl29);
            this.panelControllNettoaufrechnung2.Controls.Add(this.gridLookUpEditLOA2);
            this.panelControllNettoaufrechnung2.Controls.Add(this.radioGroupNetto);
            resources.ApplyResources(this.panelControllNettoaufrechnung2, "panelControllNettoaufrechnung2");
            this.panelControllNettoaufrechnung2.Name = "panelControllNettoaufrechnung2";
            this.panelControllNettoaufrechnung2.VisibleChanged += new System.EventHandler(this.panelControllNettoaufrechnung2_VisibleChanged);
            // 
            // lohnartSelector1
            // 
            resources.ApplyResources(this.lohnartSelector1, "lohnartSelector1");
            this.lohnartSelector1.Name = "lohnartSelector1";
            this.lohnartSelector1.NotifyEnabled = true;
            this.lohnartSelector1.Selected = null;
            this.lohnartSelector1.SelectedAsInt = new System.Nullable<int>(-1);
            // 
            // spinEditZielBetrag2
            // 
            resources.ApplyResources(this.spinEditZielBetrag2, "spinEditZielBetrag2");
            this.spinEditZielBetrag2.Name = "spinEditZielBetrag2";
            this.spinEditZielBetrag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons"))), resources.GetString("spinEditZielBetrag2.Properties.Buttons1"), ((int)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditZielBetrag2.Properties.Buttons6"), resources.GetObject("spinEditZielBetrag2.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditZielBetrag2.Properties.Buttons9"))))});
            this.spinEditZielBetrag2.Properties.DisplayFormat.FormatString = "N2";
            this.spinEditZielBetrag2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditZielBetrag2.Properties.EditFormat.FormatString = "N2";
            this.spinEditZielBetrag2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // gridLookUpEditLOA2
            // 
            resources.ApplyResources(this.gridLookUpEditLOA2, "gridLookUpEditLOA2");
            this.gridLookUpEditLOA2.Name = "gridLookUpEditLOA2";
            this.gridLookUpEditLOA2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLOA2.Properties.Buttons"))))});
            this.gridLookUpEditLOA2.Properties.NullText = resources.GetString("gridLookUpEditLOA2.Properties.NullText");
            this.gridLookUpEditLOA2.Properties.PopupView = this.gridView4;
            this.gridLookUpEditLOA2.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditLOA2_CustomDisplayText);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.colBez0,
            this.colBez1,
            this.colBez2,
            this.colBez3});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Key_Lohnart";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // colBez0
            // 
            this.colBez0.FieldName = "Bezeichnung0";
            this.colBez0.Name = "colBez0";
            this.colBez0.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colBez0, "colBez0");
            // 
            // colBez1
            // 
            this.colBez1.FieldName = "Bezeichnung1";
            this.colBez1.Name = "colBez1";
            resources.ApplyResources(this.colBez1, "colBez1");
            // 
            // colBez2
            // 
            this.colBez2.FieldName = "Bezeichnung2";
            this.colBez2.Name = "colBez2";
            resources.ApplyResources(this.colBez2, "colBez2");
            // 
            // colBez3
            // 
            this.colBez3.FieldName = "Bezeichnung3";
            this.colBez3.Name = "colBez3";
            resources.ApplyResources(this.colBez3, "colBez3");
            // 
            // radioGroupNetto
            // 
            resources.ApplyResources(this.radioGroupNetto, "radioGroupNetto");
            this.radioGroupNetto.Name = "radioGroupNetto";
            this.radioGroupNetto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupNetto.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupNetto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupNetto.Properties.Columns = 1;
            this.radioGroupNetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNetto.Properties.Items"), resources.GetString("radioGroupNetto.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNetto.Properties.Items2"), resources.GetString("radioGroupNetto.Properties.Items3"))});
            this.radioGroupNetto.SelectedIndexChanged += new System.EventHandler(this.radioGroupNetto_SelectedIndexChanged);
            // 
            // xtraUserControlLohncodeNettoAufrechnung
            // 
            this.xtraUserControlLohncodeNettoAufrechnung.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeNettoAufrechnung, "xtraUserControlLohncodeNettoAufrechnung");
            this.xtraUserControlLohncodeNettoAufrechnung.Lohncode = Commons.LohncodePerson.PersLohncode7004;
            this.xtraUserControlLohncodeNettoAufrechnung.Name = "xtraUserControlLohncodeNettoAufrechnung";
            this.xtraUserControlLohncodeNettoAufrechnung.NotifyEnabled = true;
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // xtraUserControlLohncodeAnstellungsstatus
            // 
            this.xtraUserControlLohncodeAnstellungsstatus.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeAnstellungsstatus, "xtraUserControlLohncodeAnstellungsstatus");
            this.xtraUserControlLohncodeAnstellungsstatus.Lohncode = Commons.LohncodePerson.PersLohncode7003;
            this.xtraUserControlLohncodeAnstellungsstatus.Name = "xtraUserControlLohncodeAnstellungsstatus";
            this.xtraUserControlLohncodeAnstellungsstatus.NotifyEnabled = true;
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // xtraUserControlLohncodeLohnzahlungenProJahr
            // 
            this.xtraUserControlLohncodeLohnzahlungenProJahr.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeLohnzahlungenProJahr, "xtraUserControlLohncodeLohnzahlungenProJahr");
            this.xtraUserControlLohncodeLohnzahlungenProJahr.Lohncode = Commons.LohncodePerson.PersLohncode7002;
            this.xtraUserControlLohncodeLohnzahlungenProJahr.Name = "xtraUserControlLohncodeLohnzahlungenProJahr";
            this.xtraUserControlLohncodeLohnzahlungenProJahr.NotifyEnabled = true;
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // xtraUserControlLohncodeLohnstatus
            // 
            this.xtraUserControlLohncodeLohnstatus.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeLohnstatus, "xtraUserControlLohncodeLohnstatus");
            this.xtraUserControlLohncodeLohnstatus.Lohncode = Commons.LohncodePerson.PersLohncode7001;
            this.xtraUserControlLohncodeLohnstatus.Name = "xtraUserControlLohncodeLohnstatus";
            this.xtraUserControlLohncodeLohnstatus.NotifyEnabled = true;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // gridControlResLohncode
            // 
            resources.ApplyResources(this.gridControlResLohncode, "gridControlResLohncode");
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlResLohncode.MainView = this.gridViewResLohncode;
            this.gridControlResLohncode.Name = "gridControlResLohncode";
            this.gridControlResLohncode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditLCCode});
            this.gridControlResLohncode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResLohncode});
            // 
            // gridViewResLohncode
            // 
            this.gridViewResLohncode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnResLCBezeichnung,
            this.colResLohncodeWert,
            this.ColNr});
            this.gridViewResLohncode.GridControl = this.gridControlResLohncode;
            this.gridViewResLohncode.Name = "gridViewResLohncode";
            this.gridViewResLohncode.OptionsCustomization.AllowGroup = false;
            this.gridViewResLohncode.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewResLohncode.OptionsView.ShowGroupPanel = false;
            this.gridViewResLohncode.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResLohncode.OptionsView.ShowIndicator = false;
            this.gridViewResLohncode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewResLohncode_FocusedRowChanged);
            this.gridViewResLohncode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewResLohncode_CustomColumnDisplayText);
            // 
            // gridColumnResLCBezeichnung
            // 
            this.gridColumnResLCBezeichnung.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnResLCBezeichnung.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnResLCBezeichnung, "gridColumnResLCBezeichnung");
            this.gridColumnResLCBezeichnung.FieldName = "key.ResLohncodeNr";
            this.gridColumnResLCBezeichnung.Name = "gridColumnResLCBezeichnung";
            this.gridColumnResLCBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // colResLohncodeWert
            // 
            resources.ApplyResources(this.colResLohncodeWert, "colResLohncodeWert");
            this.colResLohncodeWert.ColumnEdit = this.repositoryItemGridLookUpEditLCCode;
            this.colResLohncodeWert.FieldName = "ResLohncodeWert";
            this.colResLohncodeWert.Name = "colResLohncodeWert";
            // 
            // repositoryItemGridLookUpEditLCCode
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditLCCode, "repositoryItemGridLookUpEditLCCode");
            this.repositoryItemGridLookUpEditLCCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditLCCode.Buttons"))))});
            this.repositoryItemGridLookUpEditLCCode.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEditLCCode.Name = "repositoryItemGridLookUpEditLCCode";
            this.repositoryItemGridLookUpEditLCCode.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditLCCode.ValueMember = "ResLohncodeWert";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.ReadOnly = true;
            this.colBezeichnung.OptionsColumn.ShowCaption = false;
            // 
            // ColNr
            // 
            resources.ApplyResources(this.ColNr, "ColNr");
            this.ColNr.FieldName = "key.ResLohncodeNr";
            this.ColNr.Name = "ColNr";
            // 
            // labelControlPersonalien
            // 
            resources.ApplyResources(this.labelControlPersonalien, "labelControlPersonalien");
            this.labelControlPersonalien.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPersonalien.Appearance.Font")));
            this.labelControlPersonalien.Appearance.Options.UseFont = true;
            this.labelControlPersonalien.Name = "labelControlPersonalien";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // StelleLCForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlResLohncode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControllNettoaufrechnung2);
            this.Controls.Add(this.labelControlPersonalien);
            this.Controls.Add(this.xtraUserControlLohncodeNettoAufrechnung);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControlLohnstatus);
            this.Controls.Add(this.xtraUserControlLohncodeAnstellungsstatus);
            this.Controls.Add(this.xtraUserControlLohncodeLohnstatus);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.xtraUserControlLohncodeLohnzahlungenProJahr);
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "StelleLCForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControllNettoaufrechnung2)).EndInit();
            this.panelControllNettoaufrechnung2.ResumeLayout(false);
            this.panelControllNettoaufrechnung2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLCCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace SM2.Forms.Personal
{
    using Commons.API.i18n;
    using CommonsUI.Decorators;
    using CommonsUI.Forms;
    using DevExpress.Utils;
    using Payroll.Model;
    using SM2.BIZ;
    using SM2.BIZ.ioc;
    using SM2.BIZ.Model;
    using SM2.Properties;
    using SM2.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    internal partial class StelleLCForm : ModelControlBase<PersonStelleModel>
    {
        private List<LoaStruct> _lohnarten;
        private bool _isLoading;
        private DevExpress.XtraEditors.SearchLookUpEdit gridLookUpEditLOA2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBez0;
        private DevExpress.XtraEditors.SpinEdit spinEditZielBetrag2;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeNettoAufrechnung;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeAnstellungsstatus;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnzahlungenProJahr;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraGrid.GridControl gridControlResLohncode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResLohncode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResLCBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colResLohncodeWert;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLCCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private DevExpress.XtraEditors.PanelControl panelControllNettoaufrechnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colBez3;
        private DevExpress.XtraEditors.LabelControl labelControlPersonalien;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly MitarbeiterResLohncode _mitarbeiterResLohncodeDao = Bootstrapper.GetInstance<MitarbeiterResLohncode>();
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();
        private DevExpress.XtraGrid.Columns.GridColumn ColNr;
        private UserControls.LohnartSelector lohnartSelector1;
        private DevExpress.XtraEditors.RadioGroup radioGroupNetto;

        /// <summary>
        ///   Lohncode-Lohnstatus
        /// </summary>
        public StelleLCForm()
        {
            InitializeComponent();

            new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);

            new I18nGridViewDecorator(gridView4)
                .UseI18nBezeichnung();

            xtraUserControlLohncodeNettoAufrechnung.DisableDeleteButton();
            xtraUserControlLohncodeNettoAufrechnung.EditValueChangedAction(t =>
            {
                if (_isLoading)
                {
                    return;
                }
                panelControllNettoaufrechnung2.Visible = t?.lohncodenr == 1;
            });
        }

        public override bool ValidateUI()
        {
            if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
            {
                xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            return true;
        }

        public override void ToUI(PersonStelleModel model)
        {
            _isLoading = true;

            var stelle = model.Stelle;

            _lohnarten = _lohnartDao.GetDataStruct();

            gridLookUpEditLOA2.Properties.DataSource = _lohnarten;

            xtraUserControlLohncodeLohnstatus.SetValue(stelle.FK_Lohnstatus);
            xtraUserControlLohncodeLohnzahlungenProJahr.SetValue(stelle.FK_AnzLohnzahlungen);
            xtraUserControlLohncodeAnstellungsstatus.SetValue(stelle.FK_Anstellungsstatus);
            xtraUserControlLohncodeNettoAufrechnung.SetValue(stelle.nettoberechnung);

            var mitarbeiterStelle = _mitarbeiterStelleDao.ByPk(stelle.Key_MaStelle);
            //Check ob Berechnungslohncode bereits vorhanden
            _mitarbeiterResLohncodeDao.CheckMitarbeiterResLohncodeData(mitarbeiterStelle);

            gridControlResLohncode.DataSource = _mitarbeiterResLohncodeDao.Data(stelle.Key_MaStelle, Connection.ConnectionFactory.GetSession());

            panelControllNettoaufrechnung2.Visible = stelle.nettoberechnung == 1;
            if (panelControllNettoaufrechnung2.Visible)
            {
                radioGroupNetto.SelectedIndex =
                    stelle.nettobetrag != null
                        ? 0
                        : stelle.nettolohnart != null
                            ? 1
                            : -1;

                gridLookUpEditLOA2.EditValue = _lohnarten.FirstOrDefault(x => x.Key_Lohnart == stelle.nettoschluessel);

                spinEditZielBetrag2.EditValue =
                    radioGroupNetto.SelectedIndex == 0
                        ? stelle.nettobetrag
                        : default(double?);

                lohnartSelector1.SelectedAsInt =
                    radioGroupNetto.SelectedIndex == 1
                        ? stelle.nettolohnart
                        : default(int?);
            }

            _isLoading = false;
        }

        public override void FromUI(PersonStelleModel model)
        {
            var stelle = model.Stelle;

            stelle.FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue();
            stelle.FK_AnzLohnzahlungen = xtraUserControlLohncodeLohnzahlungenProJahr.GetValue();
            stelle.FK_Anstellungsstatus = xtraUserControlLohncodeAnstellungsstatus.GetValue();
            stelle.nettoberechnung = xtraUserControlLohncodeNettoAufrechnung.GetValue();

            if (stelle.nettoberechnung == 1)
            {
                stelle.nettoschluessel = ((LoaStruct)gridLookUpEditLOA2.EditValue)?.Key_Lohnart;
                stelle.nettobetrag =
                    radioGroupNetto.SelectedIndex == 0
                        ? Convert.ToDouble(spinEditZielBetrag2.Value)
                        : default(double?);
                stelle.nettolohnart =
                    radioGroupNetto.SelectedIndex == 1
                        ? lohnartSelector1.SelectedAsInt
                        : default(int?);
            }
            else
            {
                stelle.nettoschluessel = default(int?);
                stelle.nettobetrag = default(double?);
                stelle.nettolohnart = default(int?);
            }
        }

        public override void ClearFocus()
        {
            labelControl19.Focus();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            _mitarbeiterStelleDao.Save(model.Stelle);
        }

        private void gridViewResLohncode_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (e.Column == gridColumnResLCBezeichnung)
            {
                int resLcNr = (int) e.Value;
                e.DisplayText = Firmareslohncode.Data(resLcNr);
            }
            else if (e.Column == colResLohncodeWert) 
            {
                var dataSourceRowIndex = e.ListSourceRowIndex;
                int resLcNr = (int)gridViewResLohncode.GetListSourceRowCellValue(dataSourceRowIndex, gridColumnResLCBezeichnung);
                e.DisplayText = _firmareslohncodeDao.GetWertText(resLcNr, (int) e.Value);
            }
        }

        private void gridViewResLohncode_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung) == null)
            {
                return;
            }

            int resLcNr = (int)gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung);
            var resCode = _firmareslohncodeDao.ResCodes(resLcNr);
            repositoryItemGridLookUpEditLCCode.DataSource = resCode;
        }

        private void radioGroupNetto_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinEditZielBetrag2.Enabled = radioGroupNetto.SelectedIndex == 0;
            lohnartSelector1.Enabled = radioGroupNetto.SelectedIndex == 1;
        }

        private void panelControllNettoaufrechnung2_VisibleChanged(object sender, EventArgs e)
        {
            radioGroupNetto_SelectedIndexChanged(null, null);
        }

        private void gridLookUpEditLOA2_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var lohnart = e.Value as LoaStruct;
            if (lohnart == null)
            {
                return;
            }

            e.DisplayText = $"{lohnart.Key_Lohnart} - {I18nUtils.GetBezeichnung(lohnart)}";
        }
    }
}
