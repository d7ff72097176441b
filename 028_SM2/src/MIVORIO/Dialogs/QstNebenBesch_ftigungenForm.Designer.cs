namespace SM2.Dialogs
{
    partial class QstNebenBeschäftigungenForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstNebenBeschäftigungenForm));
            this.radioGroupWahl = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditGesamtBeschGrad = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditGesatQstLohn = new DevExpress.XtraEditors.SpinEdit();
            this.gridControlNebenerwerb = new DevExpress.XtraGrid.GridControl();
            this.qstNebenBeschäftigungsItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNebenerwerb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPensum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditBG = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQstLohn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditQstLohn = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlPensum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGesamtBeschGrad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGesatQstLohn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNebenerwerb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qstNebenBeschäftigungsItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNebenerwerb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQstLohn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupWahl
            // 
            resources.ApplyResources(this.radioGroupWahl, "radioGroupWahl");
            this.radioGroupWahl.Name = "radioGroupWahl";
            this.radioGroupWahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupWahl.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupWahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupWahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWahl.Properties.Items"), resources.GetString("radioGroupWahl.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWahl.Properties.Items2"), resources.GetString("radioGroupWahl.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWahl.Properties.Items4"), resources.GetString("radioGroupWahl.Properties.Items5"))});
            this.radioGroupWahl.SelectedIndexChanged += new System.EventHandler(this.radioGroupWahl_SelectedIndexChanged);
            // 
            // spinEditGesamtBeschGrad
            // 
            resources.ApplyResources(this.spinEditGesamtBeschGrad, "spinEditGesamtBeschGrad");
            this.spinEditGesamtBeschGrad.Name = "spinEditGesamtBeschGrad";
            this.spinEditGesamtBeschGrad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditGesamtBeschGrad.Properties.Buttons"))))});
            this.spinEditGesamtBeschGrad.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditGesamtBeschGrad.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinEditGesatQstLohn
            // 
            resources.ApplyResources(this.spinEditGesatQstLohn, "spinEditGesatQstLohn");
            this.spinEditGesatQstLohn.Name = "spinEditGesatQstLohn";
            this.spinEditGesatQstLohn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditGesatQstLohn.Properties.Buttons"))))});
            // 
            // gridControlNebenerwerb
            // 
            resources.ApplyResources(this.gridControlNebenerwerb, "gridControlNebenerwerb");
            this.gridControlNebenerwerb.DataSource = this.qstNebenBeschäftigungsItemBindingSource;
            this.gridControlNebenerwerb.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlNebenerwerb.EmbeddedNavigator.AccessibleDescription");
            this.gridControlNebenerwerb.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlNebenerwerb.EmbeddedNavigator.AccessibleName");
            this.gridControlNebenerwerb.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlNebenerwerb.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.Anchor")));
            this.gridControlNebenerwerb.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.AutoSize")));
            this.gridControlNebenerwerb.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.BackgroundImage")));
            this.gridControlNebenerwerb.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlNebenerwerb.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.ImeMode")));
            this.gridControlNebenerwerb.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.Margin")));
            this.gridControlNebenerwerb.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.MaximumSize")));
            this.gridControlNebenerwerb.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.TextLocation")));
            this.gridControlNebenerwerb.EmbeddedNavigator.ToolTip = resources.GetString("gridControlNebenerwerb.EmbeddedNavigator.ToolTip");
            this.gridControlNebenerwerb.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlNebenerwerb.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlNebenerwerb.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlNebenerwerb.EmbeddedNavigator.ToolTipTitle");
            this.gridControlNebenerwerb.MainView = this.gridViewNebenerwerb;
            this.gridControlNebenerwerb.Name = "gridControlNebenerwerb";
            this.gridControlNebenerwerb.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditBG,
            this.repositoryItemSpinEditQstLohn});
            this.gridControlNebenerwerb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNebenerwerb});
            // 
            // qstNebenBeschäftigungsItemBindingSource
            // 
            this.qstNebenBeschäftigungsItemBindingSource.DataSource = typeof(SM2.BIZ.Model.QstNebenbeschäftigungsItem);
            // 
            // gridViewNebenerwerb
            // 
            resources.ApplyResources(this.gridViewNebenerwerb, "gridViewNebenerwerb");
            this.gridViewNebenerwerb.ColumnPanelRowHeight = 44;
            this.gridViewNebenerwerb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colPensum,
            this.colQstLohn});
            this.gridViewNebenerwerb.DetailHeight = 512;
            this.gridViewNebenerwerb.GridControl = this.gridControlNebenerwerb;
            this.gridViewNebenerwerb.Name = "gridViewNebenerwerb";
            this.gridViewNebenerwerb.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewNebenerwerb.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewNebenerwerb.OptionsView.ShowGroupPanel = false;
            this.gridViewNebenerwerb.RowHeight = 37;
            this.gridViewNebenerwerb.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewNebenerwerb_InvalidRowException);
            this.gridViewNebenerwerb.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewNebenerwerb_ValidateRow);
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.ImageOptions.ImageKey = resources.GetString("colBezeichnung.ImageOptions.ImageKey");
            this.colBezeichnung.MinWidth = 26;
            this.colBezeichnung.Name = "colBezeichnung";
            // 
            // colPensum
            // 
            resources.ApplyResources(this.colPensum, "colPensum");
            this.colPensum.ColumnEdit = this.repositoryItemSpinEditBG;
            this.colPensum.FieldName = "Pensum";
            this.colPensum.ImageOptions.ImageKey = resources.GetString("colPensum.ImageOptions.ImageKey");
            this.colPensum.MinWidth = 26;
            this.colPensum.Name = "colPensum";
            // 
            // repositoryItemSpinEditBG
            // 
            resources.ApplyResources(this.repositoryItemSpinEditBG, "repositoryItemSpinEditBG");
            this.repositoryItemSpinEditBG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditBG.Buttons"))))});
            this.repositoryItemSpinEditBG.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEditBG.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEditBG.Name = "repositoryItemSpinEditBG";
            // 
            // colQstLohn
            // 
            resources.ApplyResources(this.colQstLohn, "colQstLohn");
            this.colQstLohn.ColumnEdit = this.repositoryItemSpinEditQstLohn;
            this.colQstLohn.FieldName = "QstLohn";
            this.colQstLohn.ImageOptions.ImageKey = resources.GetString("colQstLohn.ImageOptions.ImageKey");
            this.colQstLohn.MinWidth = 26;
            this.colQstLohn.Name = "colQstLohn";
            // 
            // repositoryItemSpinEditQstLohn
            // 
            resources.ApplyResources(this.repositoryItemSpinEditQstLohn, "repositoryItemSpinEditQstLohn");
            this.repositoryItemSpinEditQstLohn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditQstLohn.Buttons"))))});
            this.repositoryItemSpinEditQstLohn.Name = "repositoryItemSpinEditQstLohn";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlPensum
            // 
            resources.ApplyResources(this.labelControlPensum, "labelControlPensum");
            this.labelControlPensum.Name = "labelControlPensum";
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.Name = "labelControlError";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(415, 242);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAdd.ImageOptions.ImageIndex")));
            this.barButtonItemAdd.ImageOptions.ImageKey = resources.GetString("barButtonItemAdd.ImageOptions.ImageKey");
            this.barButtonItemAdd.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAdd.ImageOptions.LargeImageIndex")));
            this.barButtonItemAdd.ImageOptions.LargeImageKey = resources.GetString("barButtonItemAdd.ImageOptions.LargeImageKey");
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex")));
            this.barButtonItemDelete.ImageOptions.ImageKey = resources.GetString("barButtonItemDelete.ImageOptions.ImageKey");
            this.barButtonItemDelete.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelete.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDelete.ImageOptions.LargeImageKey");
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.ImageIndex")));
            this.barButtonItemEdit.ImageOptions.ImageKey = resources.GetString("barButtonItemEdit.ImageOptions.ImageKey");
            this.barButtonItemEdit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.LargeImageIndex")));
            this.barButtonItemEdit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEdit.ImageOptions.LargeImageKey");
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // QstNebenBeschäftigungenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelControlPensum);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.gridControlNebenerwerb);
            this.Controls.Add(this.spinEditGesatQstLohn);
            this.Controls.Add(this.spinEditGesamtBeschGrad);
            this.Controls.Add(this.radioGroupWahl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "QstNebenBeschäftigungenForm";
            this.Load += new System.EventHandler(this.QstNebenBeschäftigungenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGesamtBeschGrad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGesatQstLohn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNebenerwerb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qstNebenBeschäftigungsItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNebenerwerb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQstLohn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroupWahl;
        private DevExpress.XtraEditors.SpinEdit spinEditGesamtBeschGrad;
        private DevExpress.XtraEditors.SpinEdit spinEditGesatQstLohn;
        private DevExpress.XtraGrid.GridControl gridControlNebenerwerb;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNebenerwerb;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private System.Windows.Forms.BindingSource qstNebenBeschäftigungsItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlPensum;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraGrid.Columns.GridColumn colPensum;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditBG;
        private DevExpress.XtraGrid.Columns.GridColumn colQstLohn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditQstLohn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
