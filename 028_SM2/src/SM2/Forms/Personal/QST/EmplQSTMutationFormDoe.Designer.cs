namespace SM2.Forms.Personal.QST
{
    partial class EmplQSTMutationForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmplQSTMutationForm));
            this.searchControlMut = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonCustomizeMut = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshMut = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControlMut = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.gridControlMaQST = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaQST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLohnlauf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltig_ab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGesendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.barKorr = new DevExpress.XtraBars.Bar();
            this.barHist = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemMutAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMutEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMutDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControlMut = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barMutationen = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlMut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaQST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaQST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // searchControlMut
            // 
            resources.ApplyResources(this.searchControlMut, "searchControlMut");
            this.searchControlMut.Name = "searchControlMut";
            this.searchControlMut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonCustomizeMut
            // 
            resources.ApplyResources(this.simpleButtonCustomizeMut, "simpleButtonCustomizeMut");
            this.simpleButtonCustomizeMut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
            this.simpleButtonCustomizeMut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeMut.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeMut.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeMut.Name = "simpleButtonCustomizeMut";
            // 
            // simpleButtonRefreshMut
            // 
            resources.ApplyResources(this.simpleButtonRefreshMut, "simpleButtonRefreshMut");
            this.simpleButtonRefreshMut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
            this.simpleButtonRefreshMut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshMut.ImageOptions.SvgImage")));
            this.simpleButtonRefreshMut.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshMut.Name = "simpleButtonRefreshMut";
            // 
            // gridRowCountControlMut
            // 
            resources.ApplyResources(this.gridRowCountControlMut, "gridRowCountControlMut");
            this.gridRowCountControlMut.Name = "gridRowCountControlMut";
            // 
            // gridControlMaQST
            // 
            resources.ApplyResources(this.gridControlMaQST, "gridControlMaQST");
            this.gridControlMaQST.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlMaQST.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlMaQST.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlMaQST.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlMaQST.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlMaQST.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlMaQST.EmbeddedNavigator.CustomButtons"))), ((int)(resources.GetObject("gridControlMaQST.EmbeddedNavigator.CustomButtons1"))), resources.GetString("gridControlMaQST.EmbeddedNavigator.CustomButtons2"))});
            this.gridControlMaQST.MainView = this.gridViewMaQST;
            this.gridControlMaQST.Name = "gridControlMaQST";
            this.gridControlMaQST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaQST});
            // 
            // gridViewMaQST
            // 
            this.gridViewMaQST.ColumnPanelRowHeight = 40;
            this.gridViewMaQST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLohnlauf,
            this.colKanton,
            this.colGueltig_ab,
            this.colGesendet,
            this.gridColumnTyp,
            this.gridColumnGrund});
            this.gridViewMaQST.GridControl = this.gridControlMaQST;
            this.gridViewMaQST.Name = "gridViewMaQST";
            this.gridViewMaQST.OptionsBehavior.Editable = false;
            this.gridViewMaQST.OptionsBehavior.ReadOnly = true;
            this.gridViewMaQST.OptionsCustomization.AllowGroup = false;
            this.gridViewMaQST.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMaQST.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMaQST.OptionsView.ColumnAutoWidth = false;
            this.gridViewMaQST.OptionsView.ShowGroupPanel = false;
            this.gridViewMaQST.OptionsView.ShowIndicator = false;
            this.gridViewMaQST.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMaQST.RowHeight = 25;
            this.gridViewMaQST.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colLohnlauf
            // 
            resources.ApplyResources(this.colLohnlauf, "colLohnlauf");
            this.colLohnlauf.FieldName = "fk_lohnlauf";
            this.colLohnlauf.Name = "colLohnlauf";
            this.colLohnlauf.OptionsColumn.AllowEdit = false;
            this.colLohnlauf.OptionsColumn.ReadOnly = true;
            // 
            // colKanton
            // 
            this.colKanton.FieldName = "Kanton";
            this.colKanton.Name = "colKanton";
            this.colKanton.OptionsColumn.AllowEdit = false;
            this.colKanton.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colKanton, "colKanton");
            // 
            // colGueltig_ab
            // 
            resources.ApplyResources(this.colGueltig_ab, "colGueltig_ab");
            this.colGueltig_ab.FieldName = "Gueltig_ab";
            this.colGueltig_ab.Name = "colGueltig_ab";
            this.colGueltig_ab.OptionsColumn.AllowEdit = false;
            this.colGueltig_ab.OptionsColumn.ReadOnly = true;
            // 
            // colGesendet
            // 
            resources.ApplyResources(this.colGesendet, "colGesendet");
            this.colGesendet.FieldName = "Gesendet";
            this.colGesendet.Name = "colGesendet";
            this.colGesendet.OptionsColumn.AllowEdit = false;
            this.colGesendet.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTyp
            // 
            resources.ApplyResources(this.gridColumnTyp, "gridColumnTyp");
            this.gridColumnTyp.FieldName = "Typ";
            this.gridColumnTyp.Name = "gridColumnTyp";
            this.gridColumnTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnTyp.OptionsColumn.ReadOnly = true;
            this.gridColumnTyp.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnGrund
            // 
            resources.ApplyResources(this.gridColumnGrund, "gridColumnGrund");
            this.gridColumnGrund.FieldName = "Grund";
            this.gridColumnGrund.Name = "gridColumnGrund";
            this.gridColumnGrund.OptionsColumn.AllowEdit = false;
            this.gridColumnGrund.OptionsColumn.ReadOnly = true;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // barKorr
            // 
            this.barKorr.BarName = "CustomKorr";
            this.barKorr.DockCol = 0;
            this.barKorr.DockRow = 0;
            this.barKorr.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barKorr.FloatLocation = new System.Drawing.Point(660, 962);
            this.barKorr.OptionsBar.AllowQuickCustomization = false;
            this.barKorr.OptionsBar.DisableClose = true;
            this.barKorr.OptionsBar.DisableCustomization = true;
            this.barKorr.OptionsBar.DrawBorder = false;
            this.barKorr.OptionsBar.DrawDragBorder = false;
            this.barKorr.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barKorr, "barKorr");
            // 
            // barHist
            // 
            this.barHist.BarName = "Custom Hist";
            this.barHist.DockCol = 0;
            this.barHist.DockRow = 0;
            this.barHist.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barHist.FloatLocation = new System.Drawing.Point(1394, 885);
            this.barHist.OptionsBar.AllowQuickCustomization = false;
            this.barHist.OptionsBar.DisableClose = true;
            this.barHist.OptionsBar.DisableCustomization = true;
            this.barHist.OptionsBar.DrawBorder = false;
            this.barHist.OptionsBar.DrawDragBorder = false;
            this.barHist.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barHist, "barHist");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlMut);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemMutAdd,
            this.barButtonItemMutEdit,
            this.barButtonItemMutDelete});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "CustomKorr";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(660, 962);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMutAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMutEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMutDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControlMut;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemMutAdd
            // 
            resources.ApplyResources(this.barButtonItemMutAdd, "barButtonItemMutAdd");
            this.barButtonItemMutAdd.Id = 4;
            this.barButtonItemMutAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMutAdd.ImageOptions.SvgImage")));
            this.barButtonItemMutAdd.Name = "barButtonItemMutAdd";
            // 
            // barButtonItemMutEdit
            // 
            resources.ApplyResources(this.barButtonItemMutEdit, "barButtonItemMutEdit");
            this.barButtonItemMutEdit.Id = 5;
            this.barButtonItemMutEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMutEdit.ImageOptions.SvgImage")));
            this.barButtonItemMutEdit.Name = "barButtonItemMutEdit";
            // 
            // barButtonItemMutDelete
            // 
            resources.ApplyResources(this.barButtonItemMutDelete, "barButtonItemMutDelete");
            this.barButtonItemMutDelete.Id = 6;
            this.barButtonItemMutDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMutDelete.ImageOptions.SvgImage")));
            this.barButtonItemMutDelete.Name = "barButtonItemMutDelete";
            // 
            // standaloneBarDockControlMut
            // 
            resources.ApplyResources(this.standaloneBarDockControlMut, "standaloneBarDockControlMut");
            this.standaloneBarDockControlMut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControlMut.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControlMut.CausesValidation = false;
            this.standaloneBarDockControlMut.Manager = this.barManager1;
            this.standaloneBarDockControlMut.Name = "standaloneBarDockControlMut";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barMutationen
            // 
            this.barMutationen.BarName = "Custom Mutationen";
            this.barMutationen.DockCol = 0;
            this.barMutationen.DockRow = 0;
            this.barMutationen.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barMutationen.FloatLocation = new System.Drawing.Point(1357, 762);
            this.barMutationen.OptionsBar.AllowQuickCustomization = false;
            this.barMutationen.OptionsBar.DisableClose = true;
            this.barMutationen.OptionsBar.DisableCustomization = true;
            this.barMutationen.OptionsBar.DrawBorder = false;
            this.barMutationen.OptionsBar.DrawDragBorder = false;
            this.barMutationen.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMutationen, "barMutationen");
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom Hist";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(1394, 885);
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // EmplQSTMutationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.standaloneBarDockControlMut);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.searchControlMut);
            this.Controls.Add(this.simpleButtonCustomizeMut);
            this.Controls.Add(this.simpleButtonRefreshMut);
            this.Controls.Add(this.gridRowCountControlMut);
            this.Controls.Add(this.gridControlMaQST);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "EmplQSTMutationForm";
            this.Load += new System.EventHandler(this.EmplQSTMutationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControlMut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaQST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaQST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.SearchControl searchControlMut;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeMut;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshMut;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControlMut;
        private DevExpress.XtraGrid.GridControl gridControlMaQST;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaQST;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnlauf;
        private DevExpress.XtraGrid.Columns.GridColumn colKanton;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltig_ab;
        private DevExpress.XtraGrid.Columns.GridColumn colGesendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTyp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGrund;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.Bar barKorr;
        private DevExpress.XtraBars.Bar barHist;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMutAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMutEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMutDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlMut;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barMutationen;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
