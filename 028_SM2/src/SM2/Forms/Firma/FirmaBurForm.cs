/*
 * Shows the company's locations as HTML-templated cards in a WinExplorer grid, with a toolbar, a
 * search box and a row counter all wired through one GridWithActionsController. The controller
 * gets its rows from LoadData, which reads every record through the BUR data object and wraps each
 * one in a CompanyBerView. Add and edit open a modal BurEditDialog, and delete removes a record by
 * its id. A popup menu on each card offers edit and delete for that card. After the popup acts,
 * when the host calls ToUI, or when the refresh button is pressed, the controller reloads the
 * whole list.
 */
using CommonsUI.Controllers.Grid;
using DevExpress.Utils;
using DevExpress.Utils.Html;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;

namespace SM2.Forms.Firma
{
    internal class FirmaBurForm : ModelControlBase<FirmaStruct>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// One popup is shared by every card. It is built once from the menuBUR template and
        /// reused, and its DataContext is set to the clicked card before each show.
        /// </summary>
        private HtmlContentPopup _menuPopup;
        /// <summary>
        /// Element id of the "more" image inside a card; only clicks on that element open the
        /// popup.
        /// </summary>
        private const string MoreMenuImageId = "MoreImageId";
        /// <summary>
        /// Must equal the Name of a template in winExplorerView1.HtmlTemplates, or the popup is
        /// left without a template.
        /// </summary>
        private const string MenuAccount = "menuBUR";
        private const string MenuItemEdit = "miEdit";
        private const string MenuItemDelete = "miDelete";
        private readonly BUR _burDao = Bootstrapper.GetInstance<BUR>();
        private readonly GridWithActionsController<CompanyBerView> _gridWithActionsController;

        private IContainer components;
        private GridControl gridControlBur;
        private GridRowCountControl gridRowCountControl1;
        private SearchControl searchControl;
        private SeparatorControl separatorControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private BarButtonItem barButtonItemDelete;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private WinExplorerView winExplorerView1;
        private SvgImageCollection svgImageCollection1;
        private GridColumn colTitle;
        private GridColumn colAddress1;
        private GridColumn colAddress2;
        private HtmlTemplate menuBUR;
        private BarButtonItem barButtonItemRefresh;

        public FirmaBurForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because building the popup reads the view's templates
            // and the SVG image collection created there.
            InitializeMenus();
            // Both buttons start disabled because no card is focused when the screen opens.
            barButtonItemEdit.Enabled = false;
            barButtonItemDelete.Enabled = false;
            winExplorerView1.OptionsViewStyles.SetIndentBetweenGroupAndItem(20);
            winExplorerView1.OptionsViewStyles.SetIndentBetweenGroups(20);
            winExplorerView1.OptionsViewStyles.SetHorizontalIndent(20);
            winExplorerView1.OptionsViewStyles.SetVerticalIndent(20);

            // Initialize is called last, after every action, control and callback is registered.
            // The insert action yields the new card, or null when the dialog is cancelled.
            _gridWithActionsController = (GridWithActionsController<CompanyBerView>) new GridWithActionsController<CompanyBerView>(gridControlBur, SessionManager.Current.LoggedInUser.Loginname).InsertAction(barButtonItemAdd, () => DoInsert()).EditAction(barButtonItemEdit, DoEdit).DeleteAction(barButtonItemDelete, DoDelete, null).SearchControl(searchControl).RowCountControl(gridRowCountControl1).DataSourceAction(LoadData).AfterLoadingDataAction(() =>
            {
                // int.MinValue is the grid's invalid row handle, so no card is focused after each
                // load.
                winExplorerView1.FocusedRowHandle = int.MinValue;
            }).HtmlElementMouseClickAction((CompanyBerView model, WinExplorerViewHtmlElementEventArgs e) =>
            {
                if (e.ElementId == MoreMenuImageId)
                {
                    ShowMenu(e);
                }
            }).Initialize();
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            _gridWithActionsController.Refresh();
        }

        private void ShowMenu(WinExplorerViewHtmlElementEventArgs args)
        {
            var menu = GetMenu(args.DataItem as ReportView);
            menu.DataContext = args.DataItem;
            // The popup opens only when the click point lies inside a card, not on empty space.
            var linkInfo = winExplorerView1.CalcHitInfo(args.MouseArgs.Location);
            if (linkInfo.InItem)
            {
                // Preferred popup size for a 200-pixel width, scaled to the screen's DPI. The
                // popup's top-left corner is the click point converted to screen coordinates.
                var size = ScaleDPI.ScaleSize(menu.CalcBestSize(this, 200));
                var rect = new Rectangle(gridControlBur.PointToScreen(args.MouseArgs.Location), size);
                menu.Show(this, rect);
            }
        }

        private HtmlContentPopup GetMenu(ReportView item)
        {
            // Returns the one shared popup whatever item is passed.
            return _menuPopup;
        }

        private void InitializeMenus()
        {
            _menuPopup = InitializeMenu(MenuAccount);
        }


        private HtmlContentPopup InitializeMenu(string templateName)
        {
            var menu = new HtmlContentPopup
            {
                UseDirectXPaint = DefaultBoolean.True,
                ContainerControl = this,
                HtmlImages = svgImageCollection1,
                HideOnElementClick = DefaultBoolean.True
            };

            menu.HtmlTemplate.Assign(winExplorerView1.HtmlTemplates.FirstOrDefault(x => x.Name == templateName));
            menu.ElementMouseClick += (sender, args) =>
            {
                // This is the card that ShowMenu set as DataContext.
                var company = menu.DataContext as CompanyBerView;
                switch (args.ElementId)
                {
                    case MenuItemEdit:
                        DoEdit(company);
                        break;
                    case MenuItemDelete:
                        DoDelete(company);
                        break;
                }

                // Reloads the list after any click inside the popup, including clicks on elements
                // that are neither edit nor delete, then closes it.
                _gridWithActionsController.Refresh();
                menu.Close();
            };

            return menu;
        }

        public override void ClearFocus()
        {
            winExplorerView1.Focus();
        }

        public override void ToUI(FirmaStruct model)
        {
            // Ignores the passed model; the list always comes from the BUR data object.
            _gridWithActionsController.Refresh();
        }



        private CompanyBerView DoInsert()
        {
            var dlg = new BurEditDialog() { Bur = new Burstruct() };
            // Null signals a cancelled dialog; otherwise the newly filled record is wrapped for
            // the grid.
            return dlg.ShowDialog() != DialogResult.OK ? null : new CompanyBerView(dlg.Bur);
        }

        private void DoDelete(CompanyBerView toDelete)
        {
            // Removes the record by BUR_ID; no confirmation is asked here.
            _burDao.Delete(toDelete.Bur.BUR_ID);
        }

        private List<CompanyBerView> LoadData()
        {
            return _burDao.DataList().ConvertAll(x => new CompanyBerView(x));
        }

        private void DoEdit(CompanyBerView model)
        {
            // The dialog edits the card's own record object, and its result is not checked. The
            // card's Title and address texts were computed when the card was built, so they show
            // the edits only after the list is reloaded.
            var dlg = new BurEditDialog { Bur = model.Bur };
            dlg.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FirmaBurForm));
            gridControlBur = new GridControl();
            winExplorerView1 = new WinExplorerView();
            colTitle = new GridColumn();
            colAddress1 = new GridColumn();
            colAddress2 = new GridColumn();
            svgImageCollection1 = new SvgImageCollection(components);
            menuBUR = new HtmlTemplate();
            gridRowCountControl1 = new GridRowCountControl();
            searchControl = new SearchControl();
            separatorControl1 = new SeparatorControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemAdd = new BarButtonItem();
            barButtonItemEdit = new BarButtonItem();
            barButtonItemDelete = new BarButtonItem();
            barButtonItemRefresh = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((ISupportInitialize)gridControlBur).BeginInit();
            ((ISupportInitialize)winExplorerView1).BeginInit();
            ((ISupportInitialize)svgImageCollection1).BeginInit();
            ((ISupportInitialize)searchControl.Properties).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // gridControlBur
            // 
            resources.ApplyResources(gridControlBur, "gridControlBur");
            gridControlBur.Cursor = Cursors.Default;
            gridControlBur.DataSource = typeof(CompanyBerView);
            gridControlBur.MainView = winExplorerView1;
            gridControlBur.Name = "gridControlBur";
            gridControlBur.ViewCollection.AddRange(new BaseView[] { winExplorerView1 });
            // 
            // winExplorerView1
            // 
            winExplorerView1.Appearance.EmptySpace.BackColor = Color.FromArgb(244, 244, 244);
            winExplorerView1.Appearance.EmptySpace.Options.UseBackColor = true;
            winExplorerView1.BorderStyle = BorderStyles.NoBorder;
            winExplorerView1.Columns.AddRange(new GridColumn[] { colTitle, colAddress1, colAddress2 });
            winExplorerView1.GridControl = gridControlBur;
            winExplorerView1.HtmlImages = svgImageCollection1;
            winExplorerView1.HtmlTemplates.AddRange(new HtmlTemplate[] { menuBUR });
            winExplorerView1.Name = "winExplorerView1";
            winExplorerView1.OptionsBehavior.Editable = false;
            winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles");
            winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template");
            // 
            // colTitle
            // 
            colTitle.FieldName = "Title";
            colTitle.Name = "colTitle";
            resources.ApplyResources(colTitle, "colTitle");
            // 
            // colAddress1
            // 
            colAddress1.FieldName = "Address1";
            colAddress1.Name = "colAddress1";
            resources.ApplyResources(colAddress1, "colAddress1");
            // 
            // colAddress2
            // 
            colAddress2.FieldName = "Address2";
            colAddress2.Name = "colAddress2";
            resources.ApplyResources(colAddress2, "colAddress2");
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("More", (SvgImage)resources.GetObject("svgImageCollection1.More"));
            svgImageCollection1.Add("Edit", (SvgImage)resources.GetObject("svgImageCollection1.Edit"));
            svgImageCollection1.Add("Delete", (SvgImage)resources.GetObject("svgImageCollection1.Delete"));
            // 
            // menuBUR
            // 
            menuBUR.Name = "menuBUR";
            resources.ApplyResources(menuBUR, "menuBUR");
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new EditorButton[] { new ClearButton(), new SearchButton() });
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete, barButtonItemRefresh });
            barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(2607, 183);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemAdd, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemDelete, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemRefresh, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)
            });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 1;
            barButtonItemEdit.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
            barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemRefresh
            // 
            resources.ApplyResources(barButtonItemRefresh, "barButtonItemRefresh");
            barButtonItemRefresh.Id = 3;
            barButtonItemRefresh.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage");
            barButtonItemRefresh.Name = "barButtonItemRefresh";
            barButtonItemRefresh.ItemClick += barButtonItemRefresh_ItemClick;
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
            // FirmaBurForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(separatorControl1);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(gridControlBur);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FirmaBurForm";
            ((ISupportInitialize)gridControlBur).EndInit();
            ((ISupportInitialize)winExplorerView1).EndInit();
            ((ISupportInitialize)svgImageCollection1).EndInit();
            ((ISupportInitialize)searchControl.Properties).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Row model for one card. Its display texts are computed once from a Burstruct, and Bur
        /// keeps that record for edit and delete.
        /// </summary>
        private class CompanyBerView
        {
            internal CompanyBerView()
            {
            }

            internal CompanyBerView(BIZ.Model.Burstruct source)
            {
                Bur = source;
                // A null source leaves Bur and every text null.
                if (source is null)
                {
                    return;
                }
                // Joins number and name with a space; for example, Nr "12" and Name "Zürich" give
                // "12 Zürich".
                Title = $"{source.Nr.SecureTrim()} {source.Name.SecureTrim()}";
                Address1 = source.Strasse.SecureTrim() ?? "";
                // Looks up postcode and place by PLZOrt_ID; when nothing is found, Address2 stays
                // null.
                var plzOrt = PLZOrt.Data(source.PLZOrt_ID);
                if (plzOrt != null)
                {
                    // For example, plz "8001", ort "Zürich" and kt "ZH" give "8001 Zürich (ZH)".
                    Address2 = $"{plzOrt.plz.SecureTrim()} {plzOrt.ort.SecureTrim()} ({plzOrt.kt.SecureTrim()})";
                }
            }

            public string Title { get; set; }

            public string Address1 { get; set; }
            public string Address2 { get; set; }

            public Burstruct Bur { get; }

            public string EditLabel => Resources.CompanyAccountView_EditLabel_Bearbeiten;

            public string DeleteLabel => Resources.CompanyAccountView_DeleteLabel_Löschen;
        }
    }
}
