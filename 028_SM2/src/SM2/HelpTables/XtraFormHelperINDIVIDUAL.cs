/*
 * Shows the rows returned by the individual-table DAO in a grid and, on transfer, writes the
 * focused row's label and key into the TextEdit passed to the constructor, then closes the form.
 * Loading replaces the designer's XPCollection with the DAO data, starts the grid read-only and
 * wires the new-row and row-click handlers. The second toolbar button switches editing on and off.
 * New rows get a DAO key, the standard company and placeholder labels. Transfer reads one of four
 * language columns chosen from the current culture and falls back to the plain label column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.HelpTables
{
    public class XtraFormHelperINDIVIDUAL : XtraForm
    {
        /// <summary>
        /// Single DAO instance from the container, used both to load the grid data and to supply
        /// keys for new rows.
        /// </summary>
        private readonly IndividualTabelle _individualTabelleDao = Bootstrapper.GetInstance<IndividualTabelle>();

        /// <summary>
        /// Target field written by the transfer: Text receives the label and Tag the integer key.
        /// </summary>
        private readonly TextEdit _edit;

        private IContainer components;
        private XPCollection xpCollection1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageList imageList1;
        protected GridControl gridControlGenerallHelper;
        private GridViewWithExport gridViewGeneralHelper;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colbezeichnung;
        private GridColumn gridColumnBezeichnung0;
        private GridColumn gridColumnBezeichnung1;
        private GridColumn gridColumnBezeichnung2;
        private GridColumn gridColumnBezeichnung3;
        private GridColumn colFirma;
        private GridColumn colkey_individual;

        /// <summary>
        /// The flag is stored before InitializeComponent runs but is only read in Load, where it
        /// decides whether the transfer button is shown.
        /// </summary>
        public XtraFormHelperINDIVIDUAL(TextEdit tedit, bool bUebertragen = true)
        {
            BUebertragen = bUebertragen;
            InitializeComponent();
            _edit = tedit;
        }

        public bool BUebertragen { get; }

        /// <summary>
        /// Returns the key of the focused row, or 0 when no data row is focused or the key cell is
        /// not a boxed int. A negative handle, such as the auto-filter row, gives 0, and a key held
        /// as long would also give 0 because the type test is exact.
        /// </summary>
        public int GetValue()
        {
            if (gridViewGeneralHelper.FocusedRowHandle >= 0)
            {
                var key_department = gridViewGeneralHelper.GetRowCellValue(gridViewGeneralHelper.FocusedRowHandle,
                    colkey_individual);
                if (key_department != null)
                {
                    if (key_department.GetType() == typeof(int)) return (int) key_department;
                }
            }

            return 0;
        }

        private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender,
            NavigatorButtonClickEventArgs e)
        {
        }

        private void XtraFormHelperINDIVIDUAL_Load(object sender, EventArgs e)
        {
            MultiLanguageDecoratorBuilder.Build(gridViewGeneralHelper);
            // Replaces the XPCollection bound in InitializeComponent, so the grid shows the DAO
            // data instead.
            gridControlGenerallHelper.DataSource = _individualTabelleDao.Data();
            gridViewGeneralHelper.OptionsBehavior.Editable = false;
            // These handlers are attached here rather than in InitializeComponent, so they take
            // effect only once the form has loaded.
            gridViewGeneralHelper.InitNewRow += gridViewGeneralHelper_InitNewRow;
            gridViewGeneralHelper.RowClick += GridViewGeneralHelper_RowClick;
            barButtonItem1.Visibility = BUebertragen ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Seeds a newly added row. Only rows that are sal_individualtabellen objects are touched;
        /// any other row passes through unchanged.
        /// </summary>
        private void gridViewGeneralHelper_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            if (sender is ColumnView view)
                if (view.GetRow(e.RowHandle) is sal_individualtabellen individual)
                {
                    // The begin/end data update pair holds back view refreshes until the
                    // assignments have been posted by UpdateCurrentRow.
                    view.BeginDataUpdate();
                    individual.key_individual = _individualTabelleDao.GetUniqueKey(null);
                    individual.fk_firma = Firma.StandardFirmaData();
                    individual.bezeichnung = Resources.XtraFormHelperINDIVIDUAL_gridViewGeneralHelper_InitNewRow__neu_;

                    individual.Bezeichnung0 = "<neu>";
                    individual.Bezeichnung1 = "<nouveau>";
                    individual.Bezeichnung2 = "<nuovo>";
                    individual.Bezeichnung3 = "<new>";
                    view.UpdateCurrentRow();
                    view.EndDataUpdate();
                }
        }

        private void GridViewGeneralHelper_RowClick(object sender, RowClickEventArgs e)
        {
            // A double click on a row acts like the transfer button. That handler ignores its
            // sender and event args, so nulls are passed.
            if (e.Clicks == 2)
            {
                barButtonItem1_ItemClick(null, null);
            }
        }

        /// <summary>
        /// With a focused data row, the label column is picked by language: D reads Bezeichnung0, F
        /// Bezeichnung1, I Bezeichnung2, E Bezeichnung3, and any other language reads the plain
        /// bezeichnung column. For example, F with row 3 focused copies that row's Bezeichnung1
        /// into the target.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewGeneralHelper.FocusedRowHandle >= 0)
            {
                var languageCode = Commons.CultureInfoProvider.GetCurrent().Language;
                switch (languageCode)
                {
                    case Commons.Language.D:
                    {
                        _edit.Text = (string) gridViewGeneralHelper.GetRowCellValue(
                            gridViewGeneralHelper.FocusedRowHandle,
                            gridColumnBezeichnung0);
                        break;
                    }
                    case Commons.Language.F:
                    {
                        _edit.Text = (string) gridViewGeneralHelper.GetRowCellValue(
                            gridViewGeneralHelper.FocusedRowHandle,
                            gridColumnBezeichnung1);
                        break;
                    }
                    case Commons.Language.I:
                    {
                        _edit.Text = (string) gridViewGeneralHelper.GetRowCellValue(
                            gridViewGeneralHelper.FocusedRowHandle,
                            gridColumnBezeichnung2);
                        break;
                    }
                    case Commons.Language.E:
                    {
                        _edit.Text = (string) gridViewGeneralHelper.GetRowCellValue(
                            gridViewGeneralHelper.FocusedRowHandle,
                            gridColumnBezeichnung3);
                        break;
                    }
                    default:
                    {
                        _edit.Text = (string) gridViewGeneralHelper.GetRowCellValue(
                            gridViewGeneralHelper.FocusedRowHandle,
                            colbezeichnung);
                        break;
                    }
                }

                // Tag carries the key, so the caller gets the chosen row's identity alongside its
                // label.
                _edit.Tag = (int) gridViewGeneralHelper.GetRowCellValue(gridViewGeneralHelper.FocusedRowHandle,
                    colkey_individual);
            }

            // Runs even when no row is focused, so the dialog then closes with the target field
            // left as it was.
            Close();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each press flips the grid between read-only and editable.
            gridViewGeneralHelper.OptionsBehavior.Editable = !gridViewGeneralHelper.OptionsBehavior.Editable;
        }

        /// <summary>
        /// Disposing the container also releases the XPCollection, BarManager and ImageList that
        /// InitializeComponent registered with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the transfer and edit buttons and their click handlers. It binds
        /// the grid to an XPCollection that Load later replaces and adds the seven columns, one of
        /// them the key column without a resource caption.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(XtraFormHelperINDIVIDUAL));
            xpCollection1 = new XPCollection(components);
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItem1 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            imageList1 = new ImageList(components);
            gridControlGenerallHelper = new GridControl();
            gridViewGeneralHelper = new GridViewWithExport();
            colbezeichnung = new GridColumn();
            gridColumnBezeichnung0 = new GridColumn();
            gridColumnBezeichnung1 = new GridColumn();
            gridColumnBezeichnung2 = new GridColumn();
            gridColumnBezeichnung3 = new GridColumn();
            colFirma = new GridColumn();
            colkey_individual = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            ((ISupportInitialize) xpCollection1).BeginInit();
            ((ISupportInitialize) barManager1).BeginInit();
            ((ISupportInitialize) gridControlGenerallHelper).BeginInit();
            ((ISupportInitialize) gridViewGeneralHelper).BeginInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) repositoryItemTextEdit1).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new[] {bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = imageList1;
            barManager1.Items.AddRange(new BarItem[] {barButtonItem1, barButtonItem2});
            barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem1, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem2, BarItemPaintStyle.CaptionGlyph)
            });
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(barButtonItem1, "barButtonItem1");
            barButtonItem1.Id = 0;
            barButtonItem1.ImageOptions.Image = Resources.Recurrence_16x16;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += barButtonItem1_ItemClick;
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(barButtonItem2, "barButtonItem2");
            barButtonItem2.Id = 1;
            barButtonItem2.ImageOptions.Image = Resources.Edit_16x16;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += barButtonItem2_ItemClick;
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
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "directories_16x16.png");
            imageList1.Images.SetKeyName(1, "documents_16x16.png");
            imageList1.Images.SetKeyName(2, "add box_16x16.png");
            imageList1.Images.SetKeyName(3, "delete box_24x24.png");
            imageList1.Images.SetKeyName(4, "edit_16x16.png");
            imageList1.Images.SetKeyName(5, "forward_16x16.png");
            imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            imageList1.Images.SetKeyName(7, "undo_16x16.png");
            // 
            // gridControlGenerallHelper
            // 
            gridControlGenerallHelper.DataSource = xpCollection1;
            resources.ApplyResources(gridControlGenerallHelper, "gridControlGenerallHelper");
            gridControlGenerallHelper.EmbeddedNavigator.ButtonClick +=
                gridControlGenerallHelper_EmbeddedNavigator_ButtonClick;
            gridControlGenerallHelper.MainView = gridViewGeneralHelper;
            gridControlGenerallHelper.Name = "gridControlGenerallHelper";
            gridControlGenerallHelper.RepositoryItems.AddRange(new RepositoryItem[]
                {repositoryItemCheckEdit1, repositoryItemTextEdit1});
            gridControlGenerallHelper.UseEmbeddedNavigator = true;
            gridControlGenerallHelper.ViewCollection.AddRange(new BaseView[] {gridViewGeneralHelper});
            // 
            // gridViewGeneralHelper
            // 
            gridViewGeneralHelper.ColumnPanelRowHeight = 35;
            gridViewGeneralHelper.Columns.AddRange(new[]
            {
                colbezeichnung, gridColumnBezeichnung0, gridColumnBezeichnung1, gridColumnBezeichnung2,
                gridColumnBezeichnung3, colFirma, colkey_individual
            });
            gridViewGeneralHelper.GridControl = gridControlGenerallHelper;
            gridViewGeneralHelper.Name = "gridViewGeneralHelper";
            gridViewGeneralHelper.OptionsDetail.EnableMasterViewMode = false;
            gridViewGeneralHelper.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewGeneralHelper.OptionsView.ColumnAutoWidth = false;
            gridViewGeneralHelper.OptionsView.ShowAutoFilterRow = true;
            gridViewGeneralHelper.OptionsView.ShowGroupPanel = false;
            gridViewGeneralHelper.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewGeneralHelper.OptionsView.ShowIndicator = false;
            gridViewGeneralHelper.RowHeight = 25;
            gridViewGeneralHelper.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(colbezeichnung, "colbezeichnung");
            colbezeichnung.FieldName = "bezeichnung";
            colbezeichnung.Name = "colbezeichnung";
            // 
            // gridColumnBezeichnung0
            // 
            resources.ApplyResources(gridColumnBezeichnung0, "gridColumnBezeichnung0");
            gridColumnBezeichnung0.FieldName = "Bezeichnung0";
            gridColumnBezeichnung0.Name = "gridColumnBezeichnung0";
            // 
            // gridColumnBezeichnung1
            // 
            resources.ApplyResources(gridColumnBezeichnung1, "gridColumnBezeichnung1");
            gridColumnBezeichnung1.FieldName = "Bezeichnung1";
            gridColumnBezeichnung1.Name = "gridColumnBezeichnung1";
            // 
            // gridColumnBezeichnung2
            // 
            resources.ApplyResources(gridColumnBezeichnung2, "gridColumnBezeichnung2");
            gridColumnBezeichnung2.FieldName = "Bezeichnung2";
            gridColumnBezeichnung2.Name = "gridColumnBezeichnung2";
            // 
            // gridColumnBezeichnung3
            // 
            resources.ApplyResources(gridColumnBezeichnung3, "gridColumnBezeichnung3");
            gridColumnBezeichnung3.FieldName = "Bezeichnung3";
            gridColumnBezeichnung3.Name = "gridColumnBezeichnung3";
            // 
            // colFirma
            // 
            resources.ApplyResources(colFirma, "colFirma");
            colFirma.FieldName = "fk_firma";
            colFirma.Name = "colFirma";
            // 
            // colkey_individual
            // 
            colkey_individual.FieldName = "key_individual";
            colkey_individual.Name = "colkey_individual";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = 1;
            repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.MaxLength = 50;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // XtraFormHelperINDIVIDUAL
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControlGenerallHelper);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "XtraFormHelperINDIVIDUAL";
            ShowInTaskbar = false;
            Load += XtraFormHelperINDIVIDUAL_Load;
            ((ISupportInitialize) xpCollection1).EndInit();
            ((ISupportInitialize) barManager1).EndInit();
            ((ISupportInitialize) gridControlGenerallHelper).EndInit();
            ((ISupportInitialize) gridViewGeneralHelper).EndInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) repositoryItemTextEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
