namespace PayrollAdminUI.Forms.Stammdaten
{
    partial class FakForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButtonVersDataAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonVersDataDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVersDataEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDynFakAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDynFak = new DevExpress.XtraGrid.GridControl();
            this.gridViewdynFak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZulagenArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVonAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBisAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVonKinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBisKinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonatsAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonDynFakDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDynFakEdit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFakKt = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFakKanton = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynFak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewdynFak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFakKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataDel);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataEdit);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakAdd);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynFak);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakDel);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakEdit);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 222;
            // 
            // simpleButtonVersDataAdd
            // 
            this.simpleButtonVersDataAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataAdd.ImageOptions.SvgImage")));
            this.simpleButtonVersDataAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataAdd, "simpleButtonVersDataAdd");
            this.simpleButtonVersDataAdd.Name = "simpleButtonVersDataAdd";
            this.simpleButtonVersDataAdd.Click += new System.EventHandler(this.simpleButtonVersDataAdd_Click);
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(PayrollAdminBIZ.API.Model.IVersicherungData);
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersData});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewVersData.ColumnPanelRowHeight = 35;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription0,
            this.colValue,
            this.colComment0,
            this.colCodeNr,
            this.colDescription1,
            this.colDescription2,
            this.colDescription3,
            this.colComment1,
            this.colComment2,
            this.colComment3});
            this.gridViewVersData.GridControl = this.gridControlVersData;
            this.gridViewVersData.Name = "gridViewVersData";
            this.gridViewVersData.OptionsBehavior.Editable = false;
            this.gridViewVersData.OptionsBehavior.ReadOnly = true;
            this.gridViewVersData.OptionsCustomization.AllowGroup = false;
            this.gridViewVersData.OptionsCustomization.AllowSort = false;
            this.gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVersData.OptionsView.ShowGroupPanel = false;
            this.gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersData.OptionsView.ShowIndicator = false;
            this.gridViewVersData.RowHeight = 25;
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            this.gridViewVersData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVersData_FocusedRowChanged);
            this.gridViewVersData.DoubleClick += new System.EventHandler(this.gridViewVersData_DoubleClick);
            // 
            // colDescription0
            // 
            resources.ApplyResources(this.colDescription0, "colDescription0");
            this.colDescription0.FieldName = "Description0";
            this.colDescription0.Name = "colDescription0";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // colComment0
            // 
            resources.ApplyResources(this.colComment0, "colComment0");
            this.colComment0.FieldName = "Comment0";
            this.colComment0.Name = "colComment0";
            // 
            // colCodeNr
            // 
            resources.ApplyResources(this.colCodeNr, "colCodeNr");
            this.colCodeNr.FieldName = "CodeNr";
            this.colCodeNr.Name = "colCodeNr";
            // 
            // colDescription1
            // 
            resources.ApplyResources(this.colDescription1, "colDescription1");
            this.colDescription1.FieldName = "Description1";
            this.colDescription1.Name = "colDescription1";
            // 
            // colDescription2
            // 
            resources.ApplyResources(this.colDescription2, "colDescription2");
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            // 
            // colDescription3
            // 
            resources.ApplyResources(this.colDescription3, "colDescription3");
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            // 
            // colComment1
            // 
            resources.ApplyResources(this.colComment1, "colComment1");
            this.colComment1.FieldName = "Comment1";
            this.colComment1.Name = "colComment1";
            // 
            // colComment2
            // 
            resources.ApplyResources(this.colComment2, "colComment2");
            this.colComment2.FieldName = "Comment2";
            this.colComment2.Name = "colComment2";
            // 
            // colComment3
            // 
            resources.ApplyResources(this.colComment3, "colComment3");
            this.colComment3.FieldName = "Comment3";
            this.colComment3.Name = "colComment3";
            // 
            // simpleButtonVersDataDel
            // 
            this.simpleButtonVersDataDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataDel.ImageOptions.SvgImage")));
            this.simpleButtonVersDataDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataDel, "simpleButtonVersDataDel");
            this.simpleButtonVersDataDel.Name = "simpleButtonVersDataDel";
            this.simpleButtonVersDataDel.Click += new System.EventHandler(this.simpleButtonVersDataDel_Click);
            // 
            // simpleButtonVersDataEdit
            // 
            this.simpleButtonVersDataEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataEdit.ImageOptions.SvgImage")));
            this.simpleButtonVersDataEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataEdit, "simpleButtonVersDataEdit");
            this.simpleButtonVersDataEdit.Name = "simpleButtonVersDataEdit";
            this.simpleButtonVersDataEdit.Click += new System.EventHandler(this.simpleButtonVersDataEdit_Click);
            // 
            // simpleButtonDynFakAdd
            // 
            this.simpleButtonDynFakAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakAdd.ImageOptions.SvgImage")));
            this.simpleButtonDynFakAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDynFakAdd, "simpleButtonDynFakAdd");
            this.simpleButtonDynFakAdd.Name = "simpleButtonDynFakAdd";
            this.simpleButtonDynFakAdd.Click += new System.EventHandler(this.simpleButtonDynFakAdd_Click);
            // 
            // gridControlDynFak
            // 
            resources.ApplyResources(this.gridControlDynFak, "gridControlDynFak");
            this.gridControlDynFak.DataSource = typeof(PayrollAdminBIZ.API.Model.IDynFak);
            this.gridControlDynFak.MainView = this.gridViewdynFak;
            this.gridControlDynFak.Name = "gridControlDynFak";
            this.gridControlDynFak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewdynFak});
            // 
            // gridViewdynFak
            // 
            this.gridViewdynFak.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewdynFak.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewdynFak.ColumnPanelRowHeight = 35;
            this.gridViewdynFak.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZulagenArt,
            this.colVonAlter,
            this.colBisAlter,
            this.colVonKinder,
            this.colBisKinder,
            this.colMonatsAnsatz});
            this.gridViewdynFak.GridControl = this.gridControlDynFak;
            this.gridViewdynFak.Name = "gridViewdynFak";
            this.gridViewdynFak.OptionsBehavior.Editable = false;
            this.gridViewdynFak.OptionsBehavior.ReadOnly = true;
            this.gridViewdynFak.OptionsCustomization.AllowGroup = false;
            this.gridViewdynFak.OptionsCustomization.AllowSort = false;
            this.gridViewdynFak.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewdynFak.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewdynFak.OptionsView.ShowGroupPanel = false;
            this.gridViewdynFak.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewdynFak.OptionsView.ShowIndicator = false;
            this.gridViewdynFak.RowHeight = 25;
            resources.ApplyResources(this.gridViewdynFak, "gridViewdynFak");
            this.gridViewdynFak.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewdynFak_FocusedRowChanged);
            this.gridViewdynFak.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewdynFak_CustomColumnDisplayText);
            this.gridViewdynFak.DoubleClick += new System.EventHandler(this.gridViewdynFak_DoubleClick);
            // 
            // colZulagenArt
            // 
            resources.ApplyResources(this.colZulagenArt, "colZulagenArt");
            this.colZulagenArt.FieldName = "ZulagenArt";
            this.colZulagenArt.Name = "colZulagenArt";
            // 
            // colVonAlter
            // 
            resources.ApplyResources(this.colVonAlter, "colVonAlter");
            this.colVonAlter.FieldName = "VonAlter";
            this.colVonAlter.Name = "colVonAlter";
            // 
            // colBisAlter
            // 
            resources.ApplyResources(this.colBisAlter, "colBisAlter");
            this.colBisAlter.FieldName = "BisAlter";
            this.colBisAlter.Name = "colBisAlter";
            // 
            // colVonKinder
            // 
            resources.ApplyResources(this.colVonKinder, "colVonKinder");
            this.colVonKinder.FieldName = "VonKinder";
            this.colVonKinder.Name = "colVonKinder";
            // 
            // colBisKinder
            // 
            resources.ApplyResources(this.colBisKinder, "colBisKinder");
            this.colBisKinder.FieldName = "BisKinder";
            this.colBisKinder.Name = "colBisKinder";
            // 
            // colMonatsAnsatz
            // 
            resources.ApplyResources(this.colMonatsAnsatz, "colMonatsAnsatz");
            this.colMonatsAnsatz.FieldName = "MonatsAnsatz";
            this.colMonatsAnsatz.Name = "colMonatsAnsatz";
            // 
            // simpleButtonDynFakDel
            // 
            this.simpleButtonDynFakDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakDel.ImageOptions.SvgImage")));
            this.simpleButtonDynFakDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDynFakDel, "simpleButtonDynFakDel");
            this.simpleButtonDynFakDel.Name = "simpleButtonDynFakDel";
            this.simpleButtonDynFakDel.Click += new System.EventHandler(this.simpleButtonDynFakDel_Click);
            // 
            // simpleButtonDynFakEdit
            // 
            this.simpleButtonDynFakEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakEdit.ImageOptions.SvgImage")));
            this.simpleButtonDynFakEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDynFakEdit, "simpleButtonDynFakEdit");
            this.simpleButtonDynFakEdit.Name = "simpleButtonDynFakEdit";
            this.simpleButtonDynFakEdit.Click += new System.EventHandler(this.simpleButtonDynFakEdit_Click);
            // 
            // labelControlFakKt
            // 
            this.labelControlFakKt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFakKt.Appearance.Font")));
            this.labelControlFakKt.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFakKt, "labelControlFakKt");
            this.labelControlFakKt.Name = "labelControlFakKt";
            // 
            // comboBoxEditFakKanton
            // 
            resources.ApplyResources(this.comboBoxEditFakKanton, "comboBoxEditFakKanton");
            this.comboBoxEditFakKanton.Name = "comboBoxEditFakKanton";
            this.comboBoxEditFakKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFakKanton.Properties.Buttons"))))});
            this.comboBoxEditFakKanton.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditFakKanton.Properties.Items"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items1"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items2"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items3"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items4"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items5"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items6"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items7"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items8"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items9"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items10"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items11"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items12"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items13"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items14"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items15"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items16"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items17"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items18"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items19"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items20"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items21"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items22"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items23"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items24"),
            resources.GetString("comboBoxEditFakKanton.Properties.Items25")});
            this.comboBoxEditFakKanton.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFakKanton_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.Options.UseBackColor = true;
            this.simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(this.lookUpEditHistory, "lookUpEditHistory");
            this.lookUpEditHistory.Name = "lookUpEditHistory";
            this.lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons"))))});
            this.lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns3"))), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10"))});
            this.lookUpEditHistory.Properties.DropDownRows = 5;
            this.lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditHistory.Properties.ShowFooter = false;
            this.lookUpEditHistory.Properties.ShowHeader = false;
            this.lookUpEditHistory.Properties.ShowLines = false;
            this.lookUpEditHistory.EditValueChanged += new System.EventHandler(this.lookUpEditHistory_EditValueChanged);
            this.lookUpEditHistory.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditHistory_CustomDisplayText);
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // FakForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.comboBoxEditFakKanton);
            this.Controls.Add(this.labelControlFakKt);
            this.IconOptions.ShowIcon = false;
            this.Name = "FakForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynFak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewdynFak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFakKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFakKt;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFakKanton;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription0;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComment0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataAdd;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakAdd;
        private DevExpress.XtraGrid.GridControl gridControlDynFak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewdynFak;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colZulagenArt;
        private DevExpress.XtraGrid.Columns.GridColumn colVonAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colBisAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colVonKinder;
        private DevExpress.XtraGrid.Columns.GridColumn colBisKinder;
        private DevExpress.XtraGrid.Columns.GridColumn colMonatsAnsatz;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment2;
        private DevExpress.XtraGrid.Columns.GridColumn colComment3;
    }
}
