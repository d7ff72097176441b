namespace SM2.Wizards
{
    partial class XtraFormLohnLaufFixieren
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLohnLaufFixieren));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlPruefung = new DevExpress.XtraGrid.GridControl();
            this.gridViewPruefung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlErrors = new DevExpress.XtraGrid.GridControl();
            this.gridViewErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDurchfuehren = new DevExpress.XtraGrid.GridControl();
            this.gridViewDurchFuehren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeldung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPagePruefung = new DevExpress.XtraWizard.WizardPage();
            this.wizardPageVerarbeitung = new DevExpress.XtraWizard.WizardPage();
            this.wizardPageLohnlauf = new DevExpress.XtraWizard.WizardPage();
            this.labelControlLL = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAddLL = new DevExpress.XtraEditors.SimpleButton();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDurchfuehren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDurchFuehren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPagePruefung.SuspendLayout();
            this.wizardPageVerarbeitung.SuspendLayout();
            this.wizardPageLohnlauf.SuspendLayout();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlPruefung);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlErrors);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 108;
            // 
            // gridControlPruefung
            // 
            resources.ApplyResources(this.gridControlPruefung, "gridControlPruefung");
            this.gridControlPruefung.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPruefung.EmbeddedNavigator.Margin")));
            this.gridControlPruefung.MainView = this.gridViewPruefung;
            this.gridControlPruefung.Name = "gridControlPruefung";
            this.gridControlPruefung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControlPruefung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPruefung});
            // 
            // gridViewPruefung
            // 
            this.gridViewPruefung.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewPruefung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPruefung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKey,
            this.gridColumnMeldung,
            this.gridColumnChecked,
            this.gridColumnStatus});
            this.gridViewPruefung.DetailHeight = 512;
            this.gridViewPruefung.GridControl = this.gridControlPruefung;
            this.gridViewPruefung.Name = "gridViewPruefung";
            this.gridViewPruefung.OptionsCustomization.AllowGroup = false;
            this.gridViewPruefung.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPruefung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPruefung.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPruefung.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPruefung.OptionsView.ShowColumnHeaders = false;
            this.gridViewPruefung.OptionsView.ShowGroupPanel = false;
            this.gridViewPruefung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.OptionsView.ShowIndicator = false;
            this.gridViewPruefung.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewPruefung_RowCellClick);
            this.gridViewPruefung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPruefung_CustomUnboundColumnData);
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
            this.gridColumnKey.FieldName = "Key";
            this.gridColumnKey.MinWidth = 26;
            this.gridColumnKey.Name = "gridColumnKey";
            this.gridColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMeldung
            // 
            resources.ApplyResources(this.gridColumnMeldung, "gridColumnMeldung");
            this.gridColumnMeldung.FieldName = "Bezeichnung";
            this.gridColumnMeldung.MinWidth = 26;
            this.gridColumnMeldung.Name = "gridColumnMeldung";
            this.gridColumnMeldung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnChecked
            // 
            this.gridColumnChecked.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnChecked.FieldName = "Checked";
            this.gridColumnChecked.MinWidth = 26;
            this.gridColumnChecked.Name = "gridColumnChecked";
            this.gridColumnChecked.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumnChecked, "gridColumnChecked");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.MinWidth = 26;
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.UnboundExpression = "[Checked]";
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // gridControlErrors
            // 
            this.gridControlErrors.DataSource = typeof(SM2.UIModel.LLFixierenPrüfungDetails);
            resources.ApplyResources(this.gridControlErrors, "gridControlErrors");
            this.gridControlErrors.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlErrors.EmbeddedNavigator.Margin")));
            this.gridControlErrors.MainView = this.gridViewErrors;
            this.gridControlErrors.Name = "gridControlErrors";
            this.gridControlErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErrors});
            // 
            // gridViewErrors
            // 
            this.gridViewErrors.ColumnPanelRowHeight = 58;
            this.gridViewErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colMessage,
            this.colAction});
            this.gridViewErrors.DetailHeight = 512;
            this.gridViewErrors.GridControl = this.gridControlErrors;
            this.gridViewErrors.Name = "gridViewErrors";
            this.gridViewErrors.OptionsBehavior.Editable = false;
            this.gridViewErrors.OptionsBehavior.ReadOnly = true;
            this.gridViewErrors.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewErrors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewErrors.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewErrors.OptionsView.ShowGroupPanel = false;
            this.gridViewErrors.OptionsView.ShowIndicator = false;
            this.gridViewErrors.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewErrors.RowHeight = 37;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.MinWidth = 26;
            this.colVorname.Name = "colVorname";
            // 
            // colMessage
            // 
            resources.ApplyResources(this.colMessage, "colMessage");
            this.colMessage.FieldName = "Message";
            this.colMessage.MinWidth = 26;
            this.colMessage.Name = "colMessage";
            // 
            // colAction
            // 
            resources.ApplyResources(this.colAction, "colAction");
            this.colAction.FieldName = "Action";
            this.colAction.MinWidth = 26;
            this.colAction.Name = "colAction";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // splitContainerControl2
            // 
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlDurchfuehren);
            resources.ApplyResources(this.splitContainerControl2.Panel1, "splitContainerControl2.Panel1");
            // 
            // splitContainerControl2.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl2.Panel2, "splitContainerControl2.Panel2");
            this.splitContainerControl2.SplitterPosition = 241;
            // 
            // gridControlDurchfuehren
            // 
            resources.ApplyResources(this.gridControlDurchfuehren, "gridControlDurchfuehren");
            this.gridControlDurchfuehren.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDurchfuehren.EmbeddedNavigator.Margin")));
            this.gridControlDurchfuehren.MainView = this.gridViewDurchFuehren;
            this.gridControlDurchfuehren.Name = "gridControlDurchfuehren";
            this.gridControlDurchfuehren.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemPictureEdit2});
            this.gridControlDurchfuehren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDurchFuehren});
            // 
            // gridViewDurchFuehren
            // 
            this.gridViewDurchFuehren.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewDurchFuehren.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewDurchFuehren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colMeldung2,
            this.colChecked2,
            this.gridStatus});
            this.gridViewDurchFuehren.DetailHeight = 512;
            this.gridViewDurchFuehren.GridControl = this.gridControlDurchfuehren;
            this.gridViewDurchFuehren.Name = "gridViewDurchFuehren";
            this.gridViewDurchFuehren.OptionsCustomization.AllowGroup = false;
            this.gridViewDurchFuehren.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewDurchFuehren.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDurchFuehren.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDurchFuehren.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDurchFuehren.OptionsView.ShowColumnHeaders = false;
            this.gridViewDurchFuehren.OptionsView.ShowGroupPanel = false;
            this.gridViewDurchFuehren.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDurchFuehren.OptionsView.ShowIndicator = false;
            this.gridViewDurchFuehren.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDurchFuehren.OptionsView.ShowViewCaption = true;
            resources.ApplyResources(this.gridViewDurchFuehren, "gridViewDurchFuehren");
            this.gridViewDurchFuehren.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDurchFuehren_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Key";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // colMeldung2
            // 
            resources.ApplyResources(this.colMeldung2, "colMeldung2");
            this.colMeldung2.FieldName = "Bezeichnung";
            this.colMeldung2.MinWidth = 26;
            this.colMeldung2.Name = "colMeldung2";
            this.colMeldung2.OptionsColumn.AllowEdit = false;
            // 
            // colChecked2
            // 
            this.colChecked2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colChecked2.FieldName = "Checked";
            this.colChecked2.MinWidth = 26;
            this.colChecked2.Name = "colChecked2";
            this.colChecked2.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colChecked2, "colChecked2");
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridStatus
            // 
            resources.ApplyResources(this.gridStatus, "gridStatus");
            this.gridStatus.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridStatus.FieldName = "Status";
            this.gridStatus.MinWidth = 26;
            this.gridStatus.Name = "gridStatus";
            this.gridStatus.OptionsColumn.AllowEdit = false;
            this.gridStatus.UnboundExpression = "[Checked]";
            this.gridStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPagePruefung);
            this.wizardControl1.Controls.Add(this.wizardPageVerarbeitung);
            this.wizardControl1.Controls.Add(this.wizardPageLohnlauf);
            this.wizardControl1.ImageOptions.ImageWidth = 247;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPagePruefung,
            this.wizardPageLohnlauf,
            this.wizardPageVerarbeitung,
            this.completionWizardPage1});
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPagePruefung
            // 
            this.wizardPagePruefung.Controls.Add(this.splitContainerControl1);
            resources.ApplyResources(this.wizardPagePruefung, "wizardPagePruefung");
            this.wizardPagePruefung.Name = "wizardPagePruefung";
            // 
            // wizardPageVerarbeitung
            // 
            this.wizardPageVerarbeitung.Controls.Add(this.splitContainerControl2);
            resources.ApplyResources(this.wizardPageVerarbeitung, "wizardPageVerarbeitung");
            this.wizardPageVerarbeitung.Name = "wizardPageVerarbeitung";
            // 
            // wizardPageLohnlauf
            // 
            this.wizardPageLohnlauf.Controls.Add(this.labelControlLL);
            this.wizardPageLohnlauf.Controls.Add(this.simpleButtonAddLL);
            this.wizardPageLohnlauf.Controls.Add(this.xtraUserControlLL1);
            resources.ApplyResources(this.wizardPageLohnlauf, "wizardPageLohnlauf");
            this.wizardPageLohnlauf.Name = "wizardPageLohnlauf";
            // 
            // labelControlLL
            // 
            resources.ApplyResources(this.labelControlLL, "labelControlLL");
            this.labelControlLL.Name = "labelControlLL";
            // 
            // simpleButtonAddLL
            // 
            this.simpleButtonAddLL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonAddLL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddLL.ImageOptions.SvgImage")));
            this.simpleButtonAddLL.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.simpleButtonAddLL, "simpleButtonAddLL");
            this.simpleButtonAddLL.Name = "simpleButtonAddLL";
            this.simpleButtonAddLL.Click += new System.EventHandler(this.simpleButtonAddLL_Click);
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            this.xtraUserControlLL1.FilterMode = CommonsUI.UserControls.XtraUserControlLL.ShowMode.All;
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // XtraFormLohnLaufFixieren
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormLohnLaufFixieren";
            this.Load += new System.EventHandler(this.XtraFormLohnLaufFixieren_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDurchfuehren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDurchFuehren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPagePruefung.ResumeLayout(false);
            this.wizardPageVerarbeitung.ResumeLayout(false);
            this.wizardPageLohnlauf.ResumeLayout(false);
            this.wizardPageLohnlauf.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPagePruefung;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlPruefung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPruefung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChecked;
        private DevExpress.XtraWizard.WizardPage wizardPageVerarbeitung;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlDurchfuehren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDurchFuehren;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMeldung2;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraWizard.WizardPage wizardPageLohnlauf;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddLL;
        private DevExpress.XtraEditors.LabelControl labelControlLL;
        private DevExpress.XtraGrid.GridControl gridControlErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colAction;
    }
}
