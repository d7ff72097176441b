namespace SM2.Forms.Personal
{
    partial class PersonLohncodesForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonLohncodesForm));
            this.gridControlResLohncode = new DevExpress.XtraGrid.GridControl();
            this.gridViewResLohncode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnResLCBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResLohncodeWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditLCCode1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStandardLohncodes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlValidFrom = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlMitarbeiterAHV1 = new SM2.UserControls.XtraUserControlMitarbeiterAHV();
            this.xtraUserControlMitarbeiterUVG1 = new SM2.UserControls.XtraUserControlMitarbeiterUVG();
            this.xtraUserControlMitarbeiterUVGZ1 = new SM2.UserControls.XtraUserControlMitarbeiterUVGZ_KTG();
            this.xtraUserControlMitarbeiterKTG1 = new SM2.UserControls.XtraUserControlMitarbeiterUVGZ_KTG();
            this.xtraUserControlMitarbeiterUVGZ2 = new SM2.UserControls.XtraUserControlMitarbeiterUVGZ_KTG();
            this.xtraUserControlMitarbeiterKTG2 = new SM2.UserControls.XtraUserControlMitarbeiterUVGZ_KTG();
            this.xtraUserControlMitarbeiterBVG1 = new SM2.UserControls.XtraUserControlMitarbeiterBVG();
            this.xtraUserControlMitarbeiterBVG2 = new SM2.UserControls.XtraUserControlMitarbeiterBVG();
            this.xtraUserControlMitarbeiterPK1 = new SM2.UserControls.XtraUserControlMitarbeiterPK();
            this.xtraUserControlMitarbeiterKK1 = new SM2.UserControls.XtraUserControlMitarbeiterKK();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditFAKKanton = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLCCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlResLohncode
            // 
            resources.ApplyResources(this.gridControlResLohncode, "gridControlResLohncode");
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlResLohncode.MainView = this.gridViewResLohncode;
            this.gridControlResLohncode.Name = "gridControlResLohncode";
            this.gridControlResLohncode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditLCCode1});
            this.gridControlResLohncode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResLohncode});
            // 
            // gridViewResLohncode
            // 
            this.gridViewResLohncode.ColumnPanelRowHeight = 35;
            this.gridViewResLohncode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnResLCBezeichnung,
            this.colResLohncodeWert,
            this.colNr});
            this.gridViewResLohncode.GridControl = this.gridControlResLohncode;
            this.gridViewResLohncode.Name = "gridViewResLohncode";
            this.gridViewResLohncode.OptionsCustomization.AllowGroup = false;
            this.gridViewResLohncode.OptionsView.ShowGroupPanel = false;
            this.gridViewResLohncode.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResLohncode.OptionsView.ShowIndicator = false;
            this.gridViewResLohncode.RowHeight = 25;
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
            this.colResLohncodeWert.ColumnEdit = this.repositoryItemGridLookUpEditLCCode1;
            this.colResLohncodeWert.FieldName = "ResLohncodeWert";
            this.colResLohncodeWert.Name = "colResLohncodeWert";
            // 
            // repositoryItemGridLookUpEditLCCode1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditLCCode1, "repositoryItemGridLookUpEditLCCode1");
            this.repositoryItemGridLookUpEditLCCode1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditLCCode1.Buttons")))),});
            this.repositoryItemGridLookUpEditLCCode1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEditLCCode1.Name = "repositoryItemGridLookUpEditLCCode1";
            this.repositoryItemGridLookUpEditLCCode1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditLCCode1.ValueMember = "ResLohncodeWert";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.ReadOnly = true;
            this.colBezeichnung.OptionsColumn.ShowCaption = false;
            // 
            // colNr
            // 
            resources.ApplyResources(this.colNr, "colNr");
            this.colNr.FieldName = "key.ResLohncodeNr";
            this.colNr.Name = "colNr";
            // 
            // labelControl82
            // 
            resources.ApplyResources(this.labelControl82, "labelControl82");
            this.labelControl82.Name = "labelControl82";
            // 
            // labelControl77
            // 
            resources.ApplyResources(this.labelControl77, "labelControl77");
            this.labelControl77.Name = "labelControl77";
            // 
            // labelControl81
            // 
            resources.ApplyResources(this.labelControl81, "labelControl81");
            this.labelControl81.Name = "labelControl81";
            // 
            // labelControl76
            // 
            resources.ApplyResources(this.labelControl76, "labelControl76");
            this.labelControl76.Name = "labelControl76";
            // 
            // labelControl80
            // 
            resources.ApplyResources(this.labelControl80, "labelControl80");
            this.labelControl80.Name = "labelControl80";
            // 
            // labelControl79
            // 
            resources.ApplyResources(this.labelControl79, "labelControl79");
            this.labelControl79.Name = "labelControl79";
            // 
            // labelControl83
            // 
            resources.ApplyResources(this.labelControl83, "labelControl83");
            this.labelControl83.Name = "labelControl83";
            // 
            // labelControl75
            // 
            resources.ApplyResources(this.labelControl75, "labelControl75");
            this.labelControl75.Name = "labelControl75";
            // 
            // labelControl78
            // 
            resources.ApplyResources(this.labelControl78, "labelControl78");
            this.labelControl78.Name = "labelControl78";
            // 
            // labelControl73
            // 
            resources.ApplyResources(this.labelControl73, "labelControl73");
            this.labelControl73.Name = "labelControl73";
            // 
            // labelControlStandardLohncodes
            // 
            resources.ApplyResources(this.labelControlStandardLohncodes, "labelControlStandardLohncodes");
            this.labelControlStandardLohncodes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStandardLohncodes.Appearance.Font")));
            this.labelControlStandardLohncodes.Appearance.Options.UseFont = true;
            this.labelControlStandardLohncodes.Name = "labelControlStandardLohncodes";
            // 
            // labelControlValidFrom
            // 
            resources.ApplyResources(this.labelControlValidFrom, "labelControlValidFrom");
            this.labelControlValidFrom.Name = "labelControlValidFrom";
            // 
            // xtraUserControlMitarbeiterAHV1
            // 
            this.xtraUserControlMitarbeiterAHV1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            resources.ApplyResources(this.xtraUserControlMitarbeiterAHV1, "xtraUserControlMitarbeiterAHV1");
            this.xtraUserControlMitarbeiterAHV1.Lohncode = Commons.LohncodePerson.Lohncode_AHV;
            this.xtraUserControlMitarbeiterAHV1.Name = "xtraUserControlMitarbeiterAHV1";
            this.xtraUserControlMitarbeiterAHV1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterAHV1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterAHV1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterUVG1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterUVG1, "xtraUserControlMitarbeiterUVG1");
            this.xtraUserControlMitarbeiterUVG1.Lohncode = Commons.LohncodePerson.Lohncode_UVG;
            this.xtraUserControlMitarbeiterUVG1.Name = "xtraUserControlMitarbeiterUVG1";
            this.xtraUserControlMitarbeiterUVG1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterUVG1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterUVG1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterUVGZ1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterUVGZ1, "xtraUserControlMitarbeiterUVGZ1");
            this.xtraUserControlMitarbeiterUVGZ1.Lohncode = Commons.LohncodePerson.Lohncode_UVGZ;
            this.xtraUserControlMitarbeiterUVGZ1.Name = "xtraUserControlMitarbeiterUVGZ1";
            this.xtraUserControlMitarbeiterUVGZ1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterUVGZ1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterUVGZ1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterKTG1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterKTG1, "xtraUserControlMitarbeiterKTG1");
            this.xtraUserControlMitarbeiterKTG1.Lohncode = Commons.LohncodePerson.Lohncode_KTG;
            this.xtraUserControlMitarbeiterKTG1.Name = "xtraUserControlMitarbeiterKTG1";
            this.xtraUserControlMitarbeiterKTG1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterKTG1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterKTG1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterUVGZ2
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterUVGZ2, "xtraUserControlMitarbeiterUVGZ2");
            this.xtraUserControlMitarbeiterUVGZ2.Lohncode = Commons.LohncodePerson.Lohncode_UVGZ_ZUS_MALADIE;
            this.xtraUserControlMitarbeiterUVGZ2.Name = "xtraUserControlMitarbeiterUVGZ2";
            this.xtraUserControlMitarbeiterUVGZ2.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterUVGZ2.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterUVGZ2.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterKTG2
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterKTG2, "xtraUserControlMitarbeiterKTG2");
            this.xtraUserControlMitarbeiterKTG2.Lohncode = Commons.LohncodePerson.Lohncode_KTG_ZUS_MALADIE;
            this.xtraUserControlMitarbeiterKTG2.Name = "xtraUserControlMitarbeiterKTG2";
            this.xtraUserControlMitarbeiterKTG2.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterKTG2.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterKTG2.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterBVG1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterBVG1, "xtraUserControlMitarbeiterBVG1");
            this.xtraUserControlMitarbeiterBVG1.Lohncode = Commons.LohncodePerson.Lohncode_BVG;
            this.xtraUserControlMitarbeiterBVG1.Name = "xtraUserControlMitarbeiterBVG1";
            this.xtraUserControlMitarbeiterBVG1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterBVG1.SelectedCodeOnCtrl1 = null;
            this.xtraUserControlMitarbeiterBVG1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterBVG1.SelectedVersicherungOnCtrl1 = null;
            // 
            // xtraUserControlMitarbeiterBVG2
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterBVG2, "xtraUserControlMitarbeiterBVG2");
            this.xtraUserControlMitarbeiterBVG2.Lohncode = Commons.LohncodePerson.Lohncode_BVG_ZUS_MALADIE;
            this.xtraUserControlMitarbeiterBVG2.Name = "xtraUserControlMitarbeiterBVG2";
            this.xtraUserControlMitarbeiterBVG2.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterBVG2.SelectedCodeOnCtrl1 = null;
            this.xtraUserControlMitarbeiterBVG2.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterBVG2.SelectedVersicherungOnCtrl1 = null;
            // 
            // xtraUserControlMitarbeiterPK1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterPK1, "xtraUserControlMitarbeiterPK1");
            this.xtraUserControlMitarbeiterPK1.Lohncode = Commons.LohncodePerson.Lohncode_PK;
            this.xtraUserControlMitarbeiterPK1.Name = "xtraUserControlMitarbeiterPK1";
            this.xtraUserControlMitarbeiterPK1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterPK1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterPK1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // xtraUserControlMitarbeiterKK1
            // 
            resources.ApplyResources(this.xtraUserControlMitarbeiterKK1, "xtraUserControlMitarbeiterKK1");
            this.xtraUserControlMitarbeiterKK1.Lohncode = Commons.LohncodePerson.Lohncode_KK;
            this.xtraUserControlMitarbeiterKK1.Name = "xtraUserControlMitarbeiterKK1";
            this.xtraUserControlMitarbeiterKK1.NotifyEnabled = true;
            this.xtraUserControlMitarbeiterKK1.SelectedVersCode = null;
            this.xtraUserControlMitarbeiterKK1.SelectedVersicherungOnCtrl1 = 0;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // imageComboBoxEditFAKKanton
            // 
            resources.ApplyResources(this.imageComboBoxEditFAKKanton, "imageComboBoxEditFAKKanton");
            this.imageComboBoxEditFAKKanton.Name = "imageComboBoxEditFAKKanton";
            this.imageComboBoxEditFAKKanton.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseBackColor = true;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseTextOptions = true;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.imageComboBoxEditFAKKanton.Properties.AutoComplete = false;
            this.imageComboBoxEditFAKKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Buttons")))),});
            this.imageComboBoxEditFAKKanton.Properties.ImmediatePopup = true;
            this.imageComboBoxEditFAKKanton.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items"), resources.GetString("imageComboBoxEditFAKKanton.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items3"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items6"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items9"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items10"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items12"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items13"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items15"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items16"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items18"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items19"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items21"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items22"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items24"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items25"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items27"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items28"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items30"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items31"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items33"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items34"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items36"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items37"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items39"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items40"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items42"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items43"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items45"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items46"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items48"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items49"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items51"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items52"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items54"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items55"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items57"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items58"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items60"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items61"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items63"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items64"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items66"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items67"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items69"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items70"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items72"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items73"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items75"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items76"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items78"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items79"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items80"))))});
            this.imageComboBoxEditFAKKanton.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditFAKKanton_SelectedIndexChanged);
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
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons")))),});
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // PersonLohncodesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.lookUpEditHistory);
            this.Controls.Add(this.imageComboBoxEditFAKKanton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControlResLohncode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraUserControlMitarbeiterKK1);
            this.Controls.Add(this.xtraUserControlMitarbeiterPK1);
            this.Controls.Add(this.xtraUserControlMitarbeiterBVG2);
            this.Controls.Add(this.xtraUserControlMitarbeiterBVG1);
            this.Controls.Add(this.xtraUserControlMitarbeiterKTG2);
            this.Controls.Add(this.xtraUserControlMitarbeiterUVGZ2);
            this.Controls.Add(this.xtraUserControlMitarbeiterKTG1);
            this.Controls.Add(this.xtraUserControlMitarbeiterUVGZ1);
            this.Controls.Add(this.xtraUserControlMitarbeiterUVG1);
            this.Controls.Add(this.xtraUserControlMitarbeiterAHV1);
            this.Controls.Add(this.labelControlValidFrom);
            this.Controls.Add(this.labelControlStandardLohncodes);
            this.Controls.Add(this.labelControl73);
            this.Controls.Add(this.labelControl78);
            this.Controls.Add(this.labelControl75);
            this.Controls.Add(this.labelControl83);
            this.Controls.Add(this.labelControl79);
            this.Controls.Add(this.labelControl82);
            this.Controls.Add(this.labelControl80);
            this.Controls.Add(this.labelControl77);
            this.Controls.Add(this.labelControl76);
            this.Controls.Add(this.labelControl81);
            this.Name = "PersonLohncodesForm";
            this.Load += new System.EventHandler(this.PersonLohncodesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLCCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlResLohncode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResLohncode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResLCBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colResLohncodeWert;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControlStandardLohncodes;
        private DevExpress.XtraEditors.LabelControl labelControlValidFrom;
        private UserControls.XtraUserControlMitarbeiterAHV xtraUserControlMitarbeiterAHV1;
        private UserControls.XtraUserControlMitarbeiterUVG xtraUserControlMitarbeiterUVG1;
        private UserControls.XtraUserControlMitarbeiterUVGZ_KTG xtraUserControlMitarbeiterUVGZ1;
        private UserControls.XtraUserControlMitarbeiterUVGZ_KTG xtraUserControlMitarbeiterKTG1;
        private UserControls.XtraUserControlMitarbeiterUVGZ_KTG xtraUserControlMitarbeiterUVGZ2;
        private UserControls.XtraUserControlMitarbeiterUVGZ_KTG xtraUserControlMitarbeiterKTG2;
        private UserControls.XtraUserControlMitarbeiterBVG xtraUserControlMitarbeiterBVG1;
        private UserControls.XtraUserControlMitarbeiterBVG xtraUserControlMitarbeiterBVG2;
        private UserControls.XtraUserControlMitarbeiterPK xtraUserControlMitarbeiterPK1;
        private UserControls.XtraUserControlMitarbeiterKK xtraUserControlMitarbeiterKK1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditFAKKanton;
        private DevExpress.XtraGrid.Columns.GridColumn colNr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLCCode1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
    }
}
