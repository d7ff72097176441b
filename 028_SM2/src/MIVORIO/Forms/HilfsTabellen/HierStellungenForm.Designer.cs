using System.Drawing;
using System.Windows.Forms;

namespace SM2.Forms.HilfsTabellen
{
    partial class HierStellungenForm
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HierStellungenForm));
            gridControlHStell = new DevExpress.XtraGrid.GridControl();
            gridViewHStell = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)gridControlHStell).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewHStell).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // gridControlHStell
            // 
            resources.ApplyResources(gridControlHStell, "gridControlHStell");
            gridControlHStell.DataSource = typeof(UIModel.HierStellungModel);
            gridControlHStell.MainView = gridViewHStell;
            gridControlHStell.Name = "gridControlHStell";
            gridControlHStell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewHStell });
            // 
            // gridViewHStell
            // 
            gridViewHStell.ColumnPanelRowHeight = 35;
            gridViewHStell.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colKürzel, colBezeichnung0, colBezeichnung1, colBezeichnung2, colBezeichnung3 });
            gridViewHStell.GridControl = gridControlHStell;
            gridViewHStell.Name = "gridViewHStell";
            gridViewHStell.OptionsBehavior.Editable = false;
            gridViewHStell.OptionsBehavior.ReadOnly = true;
            gridViewHStell.OptionsDetail.EnableMasterViewMode = false;
            gridViewHStell.OptionsFind.ShowClearButton = false;
            gridViewHStell.OptionsLayout.StoreAppearance = true;
            gridViewHStell.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewHStell.OptionsSelection.UseIndicatorForSelection = false;
            gridViewHStell.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewHStell.OptionsView.ShowIndicator = false;
            gridViewHStell.RowHeight = 25;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colKürzel
            // 
            resources.ApplyResources(colKürzel, "colKürzel");
            colKürzel.FieldName = "Kürzel";
            colKürzel.Name = "colKürzel";
            // 
            // colBezeichnung0
            // 
            colBezeichnung0.FieldName = "Bezeichnung0";
            colBezeichnung0.Name = "colBezeichnung0";
            resources.ApplyResources(colBezeichnung0, "colBezeichnung0");
            // 
            // colBezeichnung1
            // 
            colBezeichnung1.FieldName = "Bezeichnung1";
            colBezeichnung1.Name = "colBezeichnung1";
            resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            colBezeichnung2.FieldName = "Bezeichnung2";
            colBezeichnung2.Name = "colBezeichnung2";
            resources.ApplyResources(colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            colBezeichnung3.FieldName = "Bezeichnung3";
            colBezeichnung3.Name = "colBezeichnung3";
            resources.ApplyResources(colBezeichnung3, "colBezeichnung3");
            // 
            // searchControl1
            // 
            searchControl1.Client = gridControlHStell;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl1.Properties.Client = gridControlHStell;
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(407, 187);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 1;
            barButtonItemEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
            barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // HierStellungenForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(separatorControl1);
            Controls.Add(searchControl1);
            Controls.Add(gridControlHStell);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "HierStellungenForm";
            Load += HierStellungenForm_Load;
            ((System.ComponentModel.ISupportInitialize)gridControlHStell).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewHStell).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlHStell;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHStell;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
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
    }
}
