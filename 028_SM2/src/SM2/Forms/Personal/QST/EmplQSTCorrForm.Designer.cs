namespace SM2.Forms.Personal.QST
{
    partial class EmplQSTCorrForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmplQSTCorrForm));
            this.searchControlCorr = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonCustCorr = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshCorr = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControlCorr = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.gridControlCorrection = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorrection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLohnlauf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetrifftLohnlauf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSTPsatzOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSTPsatzNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSTLohnOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSTLohnNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSTAbzugOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstCodeOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstCodeNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbzugNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbgerechnet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.barMutationen = new DevExpress.XtraBars.Bar();
            this.barHist = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barKorr = new DevExpress.XtraBars.Bar();
            this.barButtonItemCorrAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCorrEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCorrDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControlKorr = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlCorr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // searchControlCorr
            // 
            resources.ApplyResources(this.searchControlCorr, "searchControlCorr");
            this.searchControlCorr.Name = "searchControlCorr";
            this.searchControlCorr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonCustCorr
            // 
            resources.ApplyResources(this.simpleButtonCustCorr, "simpleButtonCustCorr");
            this.simpleButtonCustCorr.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustCorr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustCorr.ImageOptions.SvgImage")));
            this.simpleButtonCustCorr.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustCorr.Name = "simpleButtonCustCorr";
            // 
            // simpleButtonRefreshCorr
            // 
            resources.ApplyResources(this.simpleButtonRefreshCorr, "simpleButtonRefreshCorr");
            this.simpleButtonRefreshCorr.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshCorr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshCorr.ImageOptions.SvgImage")));
            this.simpleButtonRefreshCorr.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshCorr.Name = "simpleButtonRefreshCorr";
            // 
            // gridRowCountControlCorr
            // 
            resources.ApplyResources(this.gridRowCountControlCorr, "gridRowCountControlCorr");
            this.gridRowCountControlCorr.Name = "gridRowCountControlCorr";
            // 
            // gridControlCorrection
            // 
            resources.ApplyResources(this.gridControlCorrection, "gridControlCorrection");
            this.gridControlCorrection.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlCorrection.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlCorrection.EmbeddedNavigator.CustomButtons"))), ((int)(resources.GetObject("gridControlCorrection.EmbeddedNavigator.CustomButtons1"))), resources.GetString("gridControlCorrection.EmbeddedNavigator.CustomButtons2")),
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlCorrection.EmbeddedNavigator.CustomButtons3"))), ((int)(resources.GetObject("gridControlCorrection.EmbeddedNavigator.CustomButtons4"))), resources.GetString("gridControlCorrection.EmbeddedNavigator.CustomButtons5")),
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlCorrection.EmbeddedNavigator.CustomButtons6"))), resources.GetString("gridControlCorrection.EmbeddedNavigator.CustomButtons7"))});
            this.gridControlCorrection.MainView = this.gridViewCorrection;
            this.gridControlCorrection.Name = "gridControlCorrection";
            this.gridControlCorrection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorrection});
            // 
            // gridViewCorrection
            // 
            this.gridViewCorrection.ColumnPanelRowHeight = 40;
            this.gridViewCorrection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp,
            this.gridColumnLohnlauf,
            this.colBetrifftLohnlauf,
            this.colQSTPsatzOld,
            this.colQSTPsatzNew,
            this.colQSTLohnOld,
            this.colQSTLohnNew,
            this.colQSTAbzugOld,
            this.colQstCodeOld,
            this.colQstCodeNew,
            this.colAbzugNew,
            this.colAbgerechnet});
            this.gridViewCorrection.GridControl = this.gridControlCorrection;
            this.gridViewCorrection.Name = "gridViewCorrection";
            this.gridViewCorrection.OptionsBehavior.Editable = false;
            this.gridViewCorrection.OptionsBehavior.ReadOnly = true;
            this.gridViewCorrection.OptionsCustomization.AllowGroup = false;
            this.gridViewCorrection.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCorrection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCorrection.OptionsView.ColumnAutoWidth = false;
            this.gridViewCorrection.OptionsView.ShowGroupPanel = false;
            this.gridViewCorrection.OptionsView.ShowIndicator = false;
            this.gridViewCorrection.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCorrection.RowHeight = 25;
            this.gridViewCorrection.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colTyp
            // 
            this.colTyp.AppearanceCell.Options.UseTextOptions = true;
            this.colTyp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTyp.AppearanceHeader.Options.UseTextOptions = true;
            this.colTyp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colTyp, "colTyp");
            this.colTyp.FieldName = "KorrekturTyp";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLohnlauf
            // 
            this.gridColumnLohnlauf.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLohnlauf.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridColumnLohnlauf, "gridColumnLohnlauf");
            this.gridColumnLohnlauf.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnLohnlauf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnLohnlauf.FieldName = "fk_lohnlauf.abrechnungsdatum";
            this.gridColumnLohnlauf.Name = "gridColumnLohnlauf";
            this.gridColumnLohnlauf.OptionsColumn.AllowEdit = false;
            this.gridColumnLohnlauf.OptionsColumn.ReadOnly = true;
            // 
            // colBetrifftLohnlauf
            // 
            this.colBetrifftLohnlauf.AppearanceHeader.Options.UseTextOptions = true;
            this.colBetrifftLohnlauf.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colBetrifftLohnlauf, "colBetrifftLohnlauf");
            this.colBetrifftLohnlauf.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colBetrifftLohnlauf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBetrifftLohnlauf.FieldName = "fk_betrifftlohnlauf.abrechnungsdatum";
            this.colBetrifftLohnlauf.Name = "colBetrifftLohnlauf";
            this.colBetrifftLohnlauf.OptionsColumn.AllowEdit = false;
            this.colBetrifftLohnlauf.OptionsColumn.ReadOnly = true;
            // 
            // colQSTPsatzOld
            // 
            this.colQSTPsatzOld.AppearanceHeader.Options.UseTextOptions = true;
            this.colQSTPsatzOld.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQSTPsatzOld, "colQSTPsatzOld");
            this.colQSTPsatzOld.DisplayFormat.FormatString = "N2";
            this.colQSTPsatzOld.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQSTPsatzOld.FieldName = "QSTPsatzOld";
            this.colQSTPsatzOld.Name = "colQSTPsatzOld";
            this.colQSTPsatzOld.OptionsColumn.AllowEdit = false;
            this.colQSTPsatzOld.OptionsColumn.ReadOnly = true;
            // 
            // colQSTPsatzNew
            // 
            this.colQSTPsatzNew.AppearanceHeader.Options.UseTextOptions = true;
            this.colQSTPsatzNew.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQSTPsatzNew, "colQSTPsatzNew");
            this.colQSTPsatzNew.DisplayFormat.FormatString = "N2";
            this.colQSTPsatzNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQSTPsatzNew.FieldName = "QSTPsatzNew";
            this.colQSTPsatzNew.Name = "colQSTPsatzNew";
            this.colQSTPsatzNew.OptionsColumn.AllowEdit = false;
            this.colQSTPsatzNew.OptionsColumn.ReadOnly = true;
            // 
            // colQSTLohnOld
            // 
            this.colQSTLohnOld.AppearanceHeader.Options.UseTextOptions = true;
            this.colQSTLohnOld.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQSTLohnOld, "colQSTLohnOld");
            this.colQSTLohnOld.DisplayFormat.FormatString = "N2";
            this.colQSTLohnOld.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQSTLohnOld.FieldName = "QSTLohnOld";
            this.colQSTLohnOld.Name = "colQSTLohnOld";
            this.colQSTLohnOld.OptionsColumn.AllowEdit = false;
            this.colQSTLohnOld.OptionsColumn.ReadOnly = true;
            // 
            // colQSTLohnNew
            // 
            this.colQSTLohnNew.AppearanceHeader.Options.UseTextOptions = true;
            this.colQSTLohnNew.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQSTLohnNew, "colQSTLohnNew");
            this.colQSTLohnNew.DisplayFormat.FormatString = "N2";
            this.colQSTLohnNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQSTLohnNew.FieldName = "QSTLohnNew";
            this.colQSTLohnNew.Name = "colQSTLohnNew";
            this.colQSTLohnNew.OptionsColumn.AllowEdit = false;
            this.colQSTLohnNew.OptionsColumn.ReadOnly = true;
            // 
            // colQSTAbzugOld
            // 
            this.colQSTAbzugOld.AppearanceHeader.Options.UseTextOptions = true;
            this.colQSTAbzugOld.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQSTAbzugOld, "colQSTAbzugOld");
            this.colQSTAbzugOld.DisplayFormat.FormatString = "N2";
            this.colQSTAbzugOld.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQSTAbzugOld.FieldName = "QSTAbzugOld";
            this.colQSTAbzugOld.Name = "colQSTAbzugOld";
            this.colQSTAbzugOld.OptionsColumn.AllowEdit = false;
            this.colQSTAbzugOld.OptionsColumn.ReadOnly = true;
            // 
            // colQstCodeOld
            // 
            this.colQstCodeOld.AppearanceHeader.Options.UseTextOptions = true;
            this.colQstCodeOld.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQstCodeOld, "colQstCodeOld");
            this.colQstCodeOld.FieldName = "QSTCodeOld";
            this.colQstCodeOld.Name = "colQstCodeOld";
            this.colQstCodeOld.OptionsColumn.AllowEdit = false;
            this.colQstCodeOld.OptionsColumn.ReadOnly = true;
            // 
            // colQstCodeNew
            // 
            this.colQstCodeNew.AppearanceHeader.Options.UseTextOptions = true;
            this.colQstCodeNew.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colQstCodeNew, "colQstCodeNew");
            this.colQstCodeNew.FieldName = "QSTCode";
            this.colQstCodeNew.Name = "colQstCodeNew";
            this.colQstCodeNew.OptionsColumn.AllowEdit = false;
            this.colQstCodeNew.OptionsColumn.ReadOnly = true;
            // 
            // colAbzugNew
            // 
            this.colAbzugNew.AppearanceHeader.Options.UseTextOptions = true;
            this.colAbzugNew.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colAbzugNew, "colAbzugNew");
            this.colAbzugNew.DisplayFormat.FormatString = "N2";
            this.colAbzugNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbzugNew.FieldName = "QSTAbzugNew";
            this.colAbzugNew.Name = "colAbzugNew";
            this.colAbzugNew.OptionsColumn.AllowEdit = false;
            this.colAbzugNew.OptionsColumn.ReadOnly = true;
            // 
            // colAbgerechnet
            // 
            resources.ApplyResources(this.colAbgerechnet, "colAbgerechnet");
            this.colAbgerechnet.FieldName = "Abgerechnet";
            this.colAbgerechnet.Name = "colAbgerechnet";
            this.colAbgerechnet.OptionsColumn.AllowEdit = false;
            this.colAbgerechnet.OptionsColumn.ReadOnly = true;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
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
            // bar1
            // 
            this.bar1.BarName = "Custom Mutationen";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(1357, 762);
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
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
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barKorr});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlKorr);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCorrAdd,
            this.barButtonItemCorrEdit,
            this.barButtonItemCorrDelete});
            this.barManager1.MaxItemId = 10;
            // 
            // barKorr
            // 
            this.barKorr.BarName = "CustomKorr";
            this.barKorr.DockCol = 0;
            this.barKorr.DockRow = 0;
            this.barKorr.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barKorr.FloatLocation = new System.Drawing.Point(660, 962);
            this.barKorr.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCorrAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCorrEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCorrDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barKorr.OptionsBar.AllowQuickCustomization = false;
            this.barKorr.OptionsBar.DisableClose = true;
            this.barKorr.OptionsBar.DisableCustomization = true;
            this.barKorr.OptionsBar.DrawBorder = false;
            this.barKorr.OptionsBar.DrawDragBorder = false;
            this.barKorr.OptionsBar.UseWholeRow = true;
            this.barKorr.StandaloneBarDockControl = this.standaloneBarDockControlKorr;
            resources.ApplyResources(this.barKorr, "barKorr");
            // 
            // barButtonItemCorrAdd
            // 
            resources.ApplyResources(this.barButtonItemCorrAdd, "barButtonItemCorrAdd");
            this.barButtonItemCorrAdd.Id = 4;
            this.barButtonItemCorrAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCorrAdd.ImageOptions.SvgImage")));
            this.barButtonItemCorrAdd.Name = "barButtonItemCorrAdd";
            // 
            // barButtonItemCorrEdit
            // 
            resources.ApplyResources(this.barButtonItemCorrEdit, "barButtonItemCorrEdit");
            this.barButtonItemCorrEdit.Id = 5;
            this.barButtonItemCorrEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCorrEdit.ImageOptions.SvgImage")));
            this.barButtonItemCorrEdit.Name = "barButtonItemCorrEdit";
            // 
            // barButtonItemCorrDelete
            // 
            resources.ApplyResources(this.barButtonItemCorrDelete, "barButtonItemCorrDelete");
            this.barButtonItemCorrDelete.Id = 6;
            this.barButtonItemCorrDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCorrDelete.ImageOptions.SvgImage")));
            this.barButtonItemCorrDelete.Name = "barButtonItemCorrDelete";
            // 
            // standaloneBarDockControlKorr
            // 
            resources.ApplyResources(this.standaloneBarDockControlKorr, "standaloneBarDockControlKorr");
            this.standaloneBarDockControlKorr.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControlKorr.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControlKorr.CausesValidation = false;
            this.standaloneBarDockControlKorr.Manager = this.barManager1;
            this.standaloneBarDockControlKorr.Name = "standaloneBarDockControlKorr";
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
            // bar3
            // 
            this.bar3.BarName = "Custom Mutationen";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(1357, 762);
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom Hist";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(1394, 885);
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar4, "bar4");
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
            // EmplQSTCorrForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.standaloneBarDockControlKorr);
            this.Controls.Add(this.searchControlCorr);
            this.Controls.Add(this.simpleButtonCustCorr);
            this.Controls.Add(this.simpleButtonRefreshCorr);
            this.Controls.Add(this.gridRowCountControlCorr);
            this.Controls.Add(this.gridControlCorrection);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "EmplQSTCorrForm";
            this.Load += new System.EventHandler(this.EmplQSTCorrForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControlCorr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SearchControl searchControlCorr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustCorr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshCorr;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControlCorr;
        private DevExpress.XtraGrid.GridControl gridControlCorrection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrection;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLohnlauf;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrifftLohnlauf;
        private DevExpress.XtraGrid.Columns.GridColumn colQSTPsatzOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQSTPsatzNew;
        private DevExpress.XtraGrid.Columns.GridColumn colQSTLohnOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQSTLohnNew;
        private DevExpress.XtraGrid.Columns.GridColumn colQSTAbzugOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQstCodeOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQstCodeNew;
        private DevExpress.XtraGrid.Columns.GridColumn colAbzugNew;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgerechnet;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraBars.Bar barMutationen;
        private DevExpress.XtraBars.Bar barHist;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar barKorr;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCorrAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCorrEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCorrDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlKorr;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
