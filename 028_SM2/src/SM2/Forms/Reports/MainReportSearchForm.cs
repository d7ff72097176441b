/*
 * Shows the report catalogue as a WinExplorer card grid, filtered by the report category that the
 * constructing MDI page selects. It lets the user open, copy, delete, import, export and bookmark
 * reports. The constructor loads categories and subcategory names once. The Load handler then
 * builds a GridWithActionsController that wires toolbar buttons, double-click, card HTML clicks,
 * custom drawing, tooltips and search, with LoadReports as its data source. Each card's more-menu
 * is one of five HTML popups chosen from the report's enabled, Brirelio and standard flags, and
 * its clicks route back to DoView, DoCopy or the controller's Delete; _gridController exists only
 * after Load, and the menus and toolbar handlers assume that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Html;
using DevExpress.Utils.Html.ViewInfo;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs.Report;
using SM2.Forms.Main;
using SM2.Forms.Reports;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Reports
{
    internal partial class MainReportSearchForm : XtraForm, IMdiFormItem
    {
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ReportCategoryDao _reportCategoryDao = Bootstrapper.GetInstance<ReportCategoryDao>();
        private readonly ReportSubCategoryDao _reportSubCategoryDao = Bootstrapper.GetInstance<ReportSubCategoryDao>();
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly ReportLabelsService _reportLabelsService = Bootstrapper.GetInstance<ReportLabelsService>();

        /// <summary>
        /// Receives the ReportModel of the report the user opens; DoView is its only caller here.
        /// </summary>
        private readonly ReportTypeActionHandler _openDruckDialogHandler;
        /// <summary>
        /// Set once from the user's Reports__Designer_ permission; it decides whether Import,
        /// Export, Delete, Copy and Add are visible at all.
        /// </summary>
        private readonly bool _isEditAllowed;

        /// <summary>
        /// The MDI page this instance was opened for; GetReportCategory maps it to the category
        /// that drives title, grouping and filtering.
        /// </summary>
        private readonly MainFormPageController.MDIPages _page;
        /// <summary>
        /// Category rows loaded once in the constructor; LoadReports matches their Type against the
        /// ReportCategory value to find the category Id to filter on.
        /// </summary>
        private readonly List<sal_repcategory> _reportCategories;
        /// <summary>
        /// Subcategory id to display name, read once in the constructor and used by
        /// UpdateSubCategories on every reload.
        /// </summary>
        private readonly Dictionary<int, string> _subCategoryMappings;
        /// <summary>
        /// Culture passed to GetReports; assigned in the Load handler from the logged-in user's
        /// language.
        /// </summary>
        private ISupportedIndexedCulture _ci;
        /// <summary>
        /// Created in the Load handler; the toolbar handlers, menus and checkbox handler
        /// dereference it, so they only work after Load has run.
        /// </summary>
        private GridWithActionsController<ReportView> _gridController;
        /// <summary>
        /// Image keys must equal the names under which InitializeComponent adds the SVGs to
        /// svgImageCollection1, because the HTML image elements resolve Src by that name.
        /// </summary>
        private const string Image_FavoriteStar = "FavoriteStar";
        private const string Image_FavoriteStar_Fill = "FavoriteStarFill";
        private const string Image_Report_Brirelio = "Brirelio-cropped";
        private const string Image_Report_Disabled = "ReportLock";
        private const string Image_Report_Custom = "CustomReport";

        /// <summary>
        /// Element ids looked up inside the card HTML templates; a template without the matching id
        /// makes the related lookup fail or the click case never match.
        /// </summary>
        private const string TooltipTitleReferenceId = "tooltipTitleReference";
        private const string FavoriteImageId = "FavoriteImageId";
        private const string ReportImageId = "ReportImageId";
        private const string MoreMenuImageId = "MoreImageId";
        private const string CardTitle = "CardTitle";

        /// <summary>
        /// Element ids of the menu entries inside the popup templates, compared in the
        /// ElementMouseClick handler.
        /// </summary>
        private const string MenuItemOpen = "miOpen";
        private const string MenuItemCopy = "miCopy";
        private const string MenuItemDelete = "miDelete";
        /// <summary>
        /// Names that must equal the HtmlTemplate.Name values set in InitializeComponent, since
        /// InitializeMenu finds each template by this name.
        /// </summary>
        private const string MenuReportTemplateLLStd = "menu_report_LL_std";
        private const string MenuReportTemplateLLCustom = "menu_report_LL_custom";
        private const string MenuReportTemplateLegacyStd = "menu_report_legacy_std";
        private const string MenuReportTemplateLegacyCustom = "menu_report_legacy_custom";
        private const string MenuReportTemplateBrirelio = "menu_report_brirelio";
        /// <summary>
        /// Report data sources counted as Brirelio for IsBrirelio; membership here hides the Copy
        /// button for that report.
        /// </summary>
        private static readonly List<ReportDataType> BrireLioReportDataTypes = new()
        {
            ReportDataType.Brirelio_AHVLohnbescheinigung, ReportDataType.Brirelio_AHVLohnbescheinigungFreie, ReportDataType.Brirelio_UVG, ReportDataType.Brirelio_UVGZ,
            ReportDataType.Brirelio_NLA, ReportDataType.Brirelio_KTG, ReportDataType.Brirelio_FAK, ReportDataType.Brirelio_Statistik, ReportDataType.Brirelio_XML,
            ReportDataType.Brirelio_AHVVersicherungsAusweis, ReportDataType.Brirelio_QSTELMUebersicht, ReportDataType.Brirelio_TaxCrossborder,
            ReportDataType.Brirelio_FakDetailed, ReportDataType.Brirelio_QstResult, ReportDataType.Brirelio_OwnershipRightDetail
        };

        /// <summary>
        /// Values stored in the type image combo box items; Brirelio maps to image 0, ListLabels to
        /// image 1, and Old has no item.
        /// </summary>
        private enum ReportTypeImage
        {
            Brirelio,
            ListLabels,
            Old
        }

        /// <summary>
        /// One popup per menu template, built once in the constructor and reused for every card;
        /// GetMenu picks among them.
        /// </summary>
        private HtmlContentPopup _menuPopupLLStd;
        private HtmlContentPopup _menuPopupLLCustom;
        private HtmlContentPopup _menuPopupLegacyStd;
        private HtmlContentPopup _menuPopupLegacyCustom;
        private HtmlContentPopup _menuPopupBrirelio;

        /// <summary>
        /// Must run after InitializeComponent, because InitializeMenu reads
        /// winExplorerView1.HtmlTemplates and svgImageCollection1.
        /// </summary>
        private void InitializeMenus()
        {
            _menuPopupLLStd = InitializeMenu(MenuReportTemplateLLStd);
            _menuPopupLLCustom = InitializeMenu(MenuReportTemplateLLCustom);
            _menuPopupLegacyStd = InitializeMenu(MenuReportTemplateLegacyStd);
            _menuPopupLegacyCustom = InitializeMenu(MenuReportTemplateLegacyCustom);
            _menuPopupBrirelio = InitializeMenu(MenuReportTemplateBrirelio);
        }

        /// <summary>
        /// Builds a popup from the named view template, sharing the view's SVG collection so the
        /// menu's image Src names resolve the same way as on the cards.
        /// </summary>
        private HtmlContentPopup InitializeMenu(string templateName)
        {
            var menu = new HtmlContentPopup();
            menu.UseDirectXPaint = DefaultBoolean.False;
            menu.ContainerControl = this;
            menu.HtmlImages = svgImageCollection1;
            // With auto-hide off, the popup stays open until the click handler below closes it, so
            // the handler can read DataContext first.
            menu.HideOnElementClick = DefaultBoolean.False;
            menu.HtmlTemplate.Assign(winExplorerView1.HtmlTemplates.FirstOrDefault(x => x.Name == templateName));

            menu.ElementMouseClick += (sender, args) =>
            {
                // DataContext is the ReportView that ShowMenu set just before showing the popup.
                var item = menu.DataContext as ReportView;
                switch (args.ElementId)
                {
                    case MenuItemOpen:
                        DoView(item);
                        break;

                    case MenuItemDelete:
                        // Deletes through the controller rather than DoDelete directly, so the
                        // controller's delete flow runs with its registered DoDelete callback.
                        _gridController.Delete(item);
                        break;
                    case MenuItemCopy:
                        DoCopy(item);
                        break;

                    default:
                        break;
                }
                // Runs for every element click, including ids not handled above, so any click
                // inside the popup closes it.
                menu.Close();
            };
            return menu;
        }

        /// <summary>
        /// Called when a card's more image is clicked; it picks the popup for that report and shows
        /// it at the mouse position.
        /// </summary>
        private void ShowMenu(WinExplorerViewHtmlElementEventArgs args)
        {
            var menu = GetMenu(args.DataItem as ReportView);
            menu.DataContext = args.DataItem;
            var hit = winExplorerView1.CalcHitInfo(args.MouseArgs.Location);
            // Clicks that do not hit an item show no menu.
            if (!hit.InItem)
                return;

            // The best size is scaled with ScaleDPI, and the rectangle is anchored at the click
            // point converted from grid to screen coordinates.
            var size = ScaleDPI.ScaleSize(menu.CalcBestSize(this, 200));
            var rect = new Rectangle(this.gridControlReports.PointToScreen(args.MouseArgs.Location), size);
            menu.Show(this, rect);
        }

        /// <summary>
        /// Disabled reports take precedence and always get a legacy menu, even when they are
        /// Brirelio; for example, a disabled standard Brirelio report gets _menuPopupLegacyStd.
        /// Only enabled reports can reach the Brirelio or List and Label menus.
        /// </summary>
        private HtmlContentPopup GetMenu(ReportView item)
        {
            if (!item.Enabled)
                return item.IsStandard ? _menuPopupLegacyStd : _menuPopupLegacyCustom;
            if (item.IsBrirelio)
                return _menuPopupBrirelio;
            return item.IsStandard ? _menuPopupLLStd : _menuPopupLLCustom;
        }

        /// <summary>
        /// Parameterless part of construction, also chained by the page constructor; the indent
        /// calls tune WinExplorer spacing and need the view created by InitializeComponent.
        /// </summary>
        public MainReportSearchForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            InitializeMenus();
            winExplorerView1.OptionsViewStyles.SetIndentBetweenGroupAndItem(-17);
            winExplorerView1.OptionsViewStyles.SetIndentBetweenGroups(15);
            winExplorerView1.OptionsViewStyles.SetHorizontalIndent(0);
            winExplorerView1.OptionsViewStyles.SetVerticalIndent(-30);
        }

        /// <summary>
        /// Sets up everything that depends on the page, the session and the database, and fills the
        /// readonly fields.
        /// </summary>
        public MainReportSearchForm(MainFormPageController.MDIPages page) : this()
        {
            _page = page;
            // The favorites page shows a flat list, so it drops the subcategory grouping that
            // InitializeComponent sets.
            winExplorerView1.ColumnSet.GroupColumn =
                page == MainFormPageController.MDIPages.ReportSearchFormFavorites ? null : colSubCategory;
            // A missing DebugModeOn parameter leaves the object null, and Convert.ToBoolean(null)
            // yields false, so debug mode is off by default.
            FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var debugModeOnObject);
            _isDebugModeOn = Convert.ToBoolean(debugModeOnObject);
            _openDruckDialogHandler = new ReportTypeActionHandler();
            barButtonItemAdd.Enabled = _isDebugModeOn;
            // The row-dependent buttons start disabled; the FocusedRowChanged action enables them
            // once a report is focused.
            barButtonItemOpen.Enabled = false;
            barButtonItemCopy.Enabled = false;
            barButtonItemDelete.Enabled = false;
            barButtonItemImport.Enabled = false;
            barButtonItemExport.Enabled = false;
            InitStatusImages();
            _isEditAllowed = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Designer_);
            // The unit of work lives only for the category query; the resulting list is kept in
            // _reportCategories.
            using (var uow = new DevExpress.Xpo.UnitOfWork())
            {
                _reportCategories = _reportCategoryDao.GetReportCategories(uow);
            }

            // For the general page, GetReportCategory yields Alle and its description is appended;
            // a page with no category passes null through the null-conditional, so GetText keeps
            // only the base title.
            Text = GetText(Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen,
                GetReportCategory(_page)?.GetDescription());
            IconOptions.SvgImage = Resources.ReportDocument;
            IconOptions.SvgImageSize = new Size(20, 20);
            _subCategoryMappings = _reportSubCategoryDao.GetReportSubCategoryBezeichnungen();
        }

        /// <summary>
        /// Appends " - " and type to report only when IsNotNullOrEmpty reports a value; otherwise
        /// returns report unchanged.
        /// </summary>
        private string GetText(string report, string type)
        {
            var title = report;
            if (type.IsNotNullOrEmpty())
            {
                title += " - " + type;
            }

            return title;
        }

        private void MainReportsForm_Load(object sender, EventArgs args)
        {
            // Skips data access and controller setup in the designer, where no session or database
            // is available.
            if (DesignMode)
            {
                return;
            }

            UpdateTitle();
            // The first data load happens here directly; later loads go through the controller via
            // DataSourceAction(LoadReports).
            gridControlReports.DataSource = LoadReports();

            _ci = CultureInfoProvider.ByLanguage(SessionManager.Current.LoggedInUser.Language);
            _gridController = (GridWithActionsController<ReportView>)new GridWithActionsController<ReportView>(gridControlReports,
                    SessionManager.Current.LoggedInUser.Loginname).DeleteAction(barButtonItemDelete, DoDelete)
                .InsertAction(barButtonItemAdd, DoInsert)
                .DoubleClicAction(DoView)
                .FocusedRowChangedAction((i, model) =>
                {
                    // Open and Delete are enabled for any focused report, while Copy, Import and
                    // Export are enabled only for List and Label reports.
                    barButtonItemOpen.Enabled = true;
                    barButtonItemCopy.Enabled = model.Report.IsListAndLabelReport();
                    barButtonItemDelete.Enabled = true;
                    barButtonItemImport.Enabled = model.Report.IsListAndLabelReport();
                    barButtonItemExport.Enabled = model.Report.IsListAndLabelReport();
                    // Visibility is separate from enablement: editors see Export and Delete only
                    // for non-original reports, Copy only for non-Brirelio reports, and Add only
                    // in debug mode. For example, an original List and Label report shows Copy but
                    // hides Delete and Export.
                    barButtonItemExport.Visibility = _isEditAllowed && !IsOriginal(model.Report)
                        ? BarItemVisibility.Always
                        : BarItemVisibility.Never;
                    barButtonItemImport.Visibility = _isEditAllowed ? BarItemVisibility.Always : BarItemVisibility.Never;
                    barButtonItemAdd.Visibility = _isDebugModeOn && _isEditAllowed ? BarItemVisibility.Always : BarItemVisibility.Never;
                    barButtonItemDelete.Visibility = _isEditAllowed && !IsOriginal(model.Report)
                        ? BarItemVisibility.Always
                        : BarItemVisibility.Never;
                    barButtonItemCopy.Visibility = _isEditAllowed && !IsBrirelio(model.Report)
                        ? BarItemVisibility.Always
                        : BarItemVisibility.Never;
                })
                .HtmlElementMouseClickAction((model, e) =>
                {
                    switch (e.ElementId)
                    {
                        case FavoriteImageId:
                            if (e.DataItem is not ReportView item) return;
                            if (e.Element is not DxHtmlImageElement img) return;
                            // The favorite is first persisted for the user; then the local flag
                            // and star image are flipped so the card changes without waiting for a
                            // reload.
                            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, model.Report);
                            item.IsFavorite = !item.IsFavorite;
                            img.Src = item.IsFavorite ? Image_FavoriteStar_Fill : Image_FavoriteStar;
                            _gridController?.Refresh();
                            break;

                        case MoreMenuImageId:
                            ShowMenu(e);
                            break;
                    }
                })
                .CustomDrawItemAction((model, e) =>
                {
                    // Each draw sets the star from IsFavorite, so the image stays in step with the
                    // model after toggles and reloads. If the template lacks either element,
                    // drawing stops at that point.
                    if (e.ItemInfo.TemplateElement.FindElementById(FavoriteImageId) is not DxHtmlImageElement favImg)
                        return;
                    favImg.Src = model.IsFavorite
                        ? Image_FavoriteStar_Fill
                        : Image_FavoriteStar;
                    if (e.ItemInfo.TemplateElement.FindElementById(ReportImageId) is not DxHtmlImageElement reportImg)
                        return;

                    // Later assignments win, so a custom report always shows the custom image, a
                    // disabled standard one the lock, and an enabled standard Brirelio one the
                    // Brirelio image. A report matching none keeps the template's own image.
                    if (model.IsBrirelio) reportImg.Src = Image_Report_Brirelio;

                    if (!model.Enabled) reportImg.Src = Image_Report_Disabled;

                    if (!model.IsStandard) reportImg.Src = Image_Report_Custom;
                })
                .TooltipAction(toolTipController1,
                    (hi, item, e) =>
                    {
                        if (hi is not WinExplorerViewHitInfo info) return;
                        e.Info = CreateTooltip(item, info, e);
                    })
                .DataSourceAction(LoadReports)
                .SearchControl(searchControlReports)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .Initialize(false);
        }

        /// <summary>
        /// Builds the card tooltip for the title only when the title may be cut off and the mouse
        /// is over it; returning null shows no tooltip.
        /// </summary>
        private Func<ReportView, WinExplorerViewHitInfo, ToolTipControllerGetActiveObjectInfoEventArgs,
                ToolTipControlInfo>
            CreateTooltip = (item, hitInfo, args) =>
            {
                if (hitInfo.HitTest != WinExplorerViewHitTest.CardViewCardAppearanceObject) return null;
                // The row handle is folded into the tooltip object so each card gets its own
                // tooltip identity and a new tooltip starts when moving between cards.
                var toolTipObject = hitInfo.HitTest + hitInfo.RowHandle;
                var toolTipText = $"Row {hitInfo.RowHandle}";
                var toolTipInfo = new ToolTipControlInfo(toolTipObject, toolTipText);
                var descR = ((DxHtmlElement)hitInfo.ItemInfo.TemplateElement.RootElement)
                    .FindElementById(TooltipTitleReferenceId).ViewInfo;
                var referenceR = ((DxHtmlElement)hitInfo.ItemInfo.TemplateElement.RootElement)
                    .FindElementById(CardTitle);
                // Compares the width of the element with id tooltipTitleReference against the
                // width of the CardTitle element. For example, 150 plus 15 is 165, which is below
                // 200, so no tooltip is shown; 190 plus 15 is 205, so the tooltip is shown.
                if (descR.ClientRectangle.Width + 15 < referenceR.ViewInfo.ClientRectangle.Width) return null;
                var htmlHitInfo =
                    hitInfo.ItemInfo.TemplateElement.CalcHitInfo(args.ControlMousePosition);
                // Inside a card, only the title area carries text; elsewhere the text is null.
                toolTipInfo.Text = htmlHitInfo.HasId(CardTitle, true) ? item.Title : null;
                return toolTipInfo;
            };

        /// <summary>
        /// Named category pages get their category description as title with the general caption as
        /// context; Alle, unknown values and pages without a category show only the general
        /// caption.
        /// </summary>
        private void UpdateTitle()
        {
            if (GetReportCategory(_page) is { } reportCategory)
                switch (reportCategory)
                {
                    case ReportCategory.Personal:
                    case ReportCategory.Lohnartenstamm:
                    case ReportCategory.Lohnerstellung:
                    case ReportCategory.Rechnungswesen:
                    case ReportCategory.Jahresauswertungen:
                    case ReportCategory.Favoriten:
                        pageTitleControl1.Title(GetReportCategory(_page)?.GetDescription())
                            .ContextTitle(Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen)
                            .Image(IconOptions.SvgImage).Decorate();
                        break;

                    case ReportCategory.Alle:
                    default:
                        pageTitleControl1.Title(Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen)
                            .Image(IconOptions.SvgImage).Decorate();
                        break;
                }
            else
                pageTitleControl1.Title(Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen)
                    .Image(IconOptions.SvgImage).Decorate();
        }
        #region IMdiFormItem
        public FluentDesignFormControl FluentFormControl => null;
        public object CurrentControl => null;
        public void OnActivated(ClientAppCtx context)
        {
            _gridController?.Refresh();
            _gridController?.SelectFirst();
        }
        #endregion

        /// <summary>
        /// Maps each report search page to its category; any other page yields null, which
        /// LoadReports and UpdateTitle treat like no filter.
        /// </summary>
        private ReportCategory? GetReportCategory(MainFormPageController.MDIPages page)
        {
            switch (page)
            {
                case MainFormPageController.MDIPages.ReportSearchForm:
                    return ReportCategory.Alle;
                case MainFormPageController.MDIPages.ReportSearchFormPersonal:
                    return ReportCategory.Personal;
                case MainFormPageController.MDIPages.ReportSearchFormLohnartenstamm:
                    return ReportCategory.Lohnartenstamm;
                case MainFormPageController.MDIPages.ReportSearchFormLohnerstellung:
                    return ReportCategory.Lohnerstellung;
                case MainFormPageController.MDIPages.ReportSearchFormRW:
                    return ReportCategory.Rechnungswesen;
                case MainFormPageController.MDIPages.ReportSearchFormJahresauswertung:
                    return ReportCategory.Jahresauswertungen;
                case MainFormPageController.MDIPages.ReportSearchFormFavorites:
                    return ReportCategory.Favoriten;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads the deprecated checkbox on every call, so toggling it takes effect on the next
        /// reload.
        /// </summary>
        private List<ReportView> LoadReports()
        {
            var reports = _reportDao.GetReports(_ci, checkEditShowDeprecated.Checked);
            var category = GetReportCategory(_page);
            switch (category)
            {
                case ReportCategory.Personal:
                case ReportCategory.Lohnartenstamm:
                case ReportCategory.Lohnerstellung:
                case ReportCategory.Rechnungswesen:
                case ReportCategory.Jahresauswertungen:
                    // If no category row has a matching Type, no filter is applied and all fetched
                    // reports stay in the list.
                    var catId = _reportCategories.FirstOrDefault(x => x.Type == (int)category.Value);
                    if (catId != null)
                        reports = reports.Where(x => x.FkReportCategory == catId.Id).ToList();
                    break;

                case ReportCategory.Favoriten:
                    // Favorites are matched by FavoritId against the current user's bookmarks, so
                    // the favorites page shows only bookmarked reports.
                    var favoritenKeys = _reportBookmarksService.GetByUser(SessionManager.Current.LoggedInUser.Id)
                        .Select(x => x.FavoritId);
                    reports = reports.Where(x => favoritenKeys.Contains(x.FavoritId)).ToList();
                    break;
            }

            // Subcategory names are written onto the models before wrapping, because the grid
            // groups and sorts by SubCategory.
            UpdateSubCategories(reports);
            // Sorting by title orders the cards within each subcategory group; the view's own sort
            // on SubCategory orders the groups.
            return reports.ConvertAll(x => new ReportView(x)).OrderBy(x => x.Title).ToList();
        }

        /// <summary>
        /// Changes the models in place; a null subcategory key or an id missing from
        /// _subCategoryMappings leaves that model's SubCategory unchanged.
        /// </summary>
        private void UpdateSubCategories(List<ReportModel> reportList)
        {
            reportList.ForEach(x =>
            {
                if (x.FkReportSubCategory != null &&
                    _subCategoryMappings.TryGetValue((int)x.FkReportSubCategory, out var subCategory))
                {
                    x.SubCategory = subCategory;
                }
            });
        }




        #region Mdi Form Methods
        public MainFormPageController.MDIPages MDIType => _page;
        /// <summary>
        /// The callback is never stored or invoked; the form is returned so callers can chain.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }
        /// <summary>
        /// This form keeps no editable record, so the MDI data commands do nothing and validation
        /// always succeeds.
        /// </summary>
        public void NewData()
        {
        }
        public void SaveData()
        {
        }
        public void LoadData()
        {
        }
        public void UndoData()
        {
        }
        public void DeleteData()
        {
        }
        public bool ValidateData()
        {
            return true;
        }
        public XtraForm Form => this;
        public bool IsDirty { get; set; }
        public bool ReadOnly { get; set; }

        #endregion

        /// <summary>
        /// Configures the image combo editors: the favorite editor shows the filled star for the
        /// value true, and the type editor shows one image for each of Brirelio and ListLabels.
        /// </summary>
        private void InitStatusImages()
        {
            var svgImageCollection = new SvgImageCollection();
            svgImageCollection.Add(Resources.FavoriteStarFill);

            repositoryItemImageComboBoxFavorit.SmallImages = svgImageCollection;
            repositoryItemImageComboBoxFavorit.Items.Add(new ImageComboBoxItem("FAV", true, 0));
            repositoryItemImageComboBoxFavorit.GlyphAlignment = HorzAlignment.Center;

            var imageCollection = new ImageCollection();
            imageCollection.AddImage(Resources.Report_Brirelio);
            imageCollection.AddImage(Resources.Report_LL);
            repositoryItemImageComboBoxType.SmallImages = imageCollection;
            repositoryItemImageComboBoxType.Items.Add(new ImageComboBoxItem(Resources.ReportView_SubtitleRenderer_Brirelio, ReportTypeImage.Brirelio, 0));
            repositoryItemImageComboBoxType.Items.Add(new ImageComboBoxItem("ListAndLabels", ReportTypeImage.ListLabels, 1));
            repositoryItemImageComboBoxType.GlyphAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Delete callback passed to the grid controller; it removes the underlying ReportModel
        /// through the DAO.
        /// </summary>
        private void DoDelete(ReportView model)
        {
            _reportDao.Delete(model.Report);
        }

        /// <summary>
        /// Insert callback for the controller. It returns null when the dialog is not confirmed, or
        /// a view wrapping the model the dialog hands back.
        /// </summary>
        private ReportView DoInsert()
        {
            // The same new GUID serves as both Id and FileName of the draft report.
            var id = Guid.NewGuid().ToString();
            var report = new ReportModel
            {
                Orginalreport = 0,
                FkSprache = (int)CultureInfoProvider.GetCurrent().Language,
                Modified = DateTime.UtcNow,
                ModifiedFrom = SessionManager.Current.LoggedInUser.Id,
                Id = id,
                FileName = id,
            };
            var form = new NewReportForm { ReportModel = report };
            if (form.ShowDialog(FormUtils.MainForm) != DialogResult.OK)
            {
                return null;
            }

            return new ReportView(form.ReportModel);
        }

        private void MainReportSearchForm_Activated(object sender, EventArgs e)
        {
            _ = SessionManager.Current;
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = _gridController.GetSelected();
            DoCopy(item);
        }

        /// <summary>
        /// Edits a copy built from the source model; nothing changes unless the dialog returns OK.
        /// </summary>
        private void DoCopy(ReportView source)
        {
            var copy = new ReportModel(source.Report);
            var form = new EditReportForm();
            form.ReportModel = copy;
            if (form.ShowDialog(FormUtils.MainForm) != DialogResult.OK)
                return;
            var destination = form.ReportModel;
            _gridController.Refresh();
            // Selection is requested with a fresh ReportView around the dialog's result, not with
            // an instance from the reloaded list.
            _gridController.SetSelected(new ReportView(destination));
        }

        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoView(_gridController.GetSelected());
        }

        /// <summary>
        /// Guards against null, which GetSelected or a popup DataContext that is not a ReportView
        /// can produce.
        /// </summary>
        private void DoView(ReportView model)
        {
            if (model == null)
                return;
            _openDruckDialogHandler.Handle(model.Report);
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only JSON report files are offered; cancelling the dialog leaves everything
            // unchanged.
            using var choolog = new OpenFileDialog { Filter = @"Report (*.json)|*.json", FilterIndex = 1, RestoreDirectory = true };

            if (choolog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                var filePath = choolog.FileName;
                using var wait = new WaitCursor();
                var importexportService =
                    new DataImportExportService<ReportExportModel>(Payroll.Serializers.Enums.SerializerType.Json);
                var importModels = importexportService.Import(File.ReadAllText(filePath, Encoding.UTF8), out var errors);
                // Parse errors are shown joined by line breaks, and the import stops before
                // anything is written.
                if (errors.IsNotNullOrEmpty())
                {
                    NotificationHandler.ShowError(
                        FormUtils.MainForm,
                        string.Join(Environment.NewLine, errors.Select(x => x.Error))
                    );
                    return;
                }

                // Only the first item of the file is imported; an empty Items list throws and ends
                // in the catch below.
                var reportModel = importModels.Items.First();
                _reportDao.ImportModel(reportModel);
                // Labels are imported after the report; the keys of labels reported as duplicates
                // are listed in the success message.
                _reportLabelsService.ImportAll(importModels.Labels, true, out var duplicatedLabels);
                var text = Resources.MainReportSearchForm_barButtonItemImport_ItemClick_Report___0___erfolgreich_importiwrt;
                if (duplicatedLabels.IsNotNullOrEmpty())
                {
                    // The duplicate list is formatted into its own resource text first, and the
                    // combined text is then formatted with the report name.
                    text += string.Format(
                        Resources
                            .MainReportSearchForm_barButtonItemImport_ItemClick_Folgende_Bezeichnungen_wurden_nicht_importiert__weil_di_schon_als_Standardbezeichnungen_vorhanden_sind__0_,
                        string.Join(",", duplicatedLabels.Select(x => x.Key)));
                }

                NotificationHandler.ShowInfo(FormUtils.MainForm, string.Format(text,
                    reportModel.GetReportname()));
                _gridController.Refresh();
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(FormUtils.MainForm,
                    string.Format(Resources.ReportTreeModel_OnReportImportClick_Fehler_beim_Import___0_, ex.Message));
            }
        }

        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = _gridController.GetSelected();
            // Exports the report under the grid's current selection through a modal dialog.
            new ExportReportDialog().ReportModel(item.Report).ShowDialog();
        }

        private void checkEditShowDeprecated_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshing reruns the data source, so LoadReports picks up the new checkbox state.
            _gridController.Refresh();
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainReportSearchForm));
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlReports = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFavorite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tooltip = new DevExpress.Utils.Html.HtmlTemplate();
            this.menu_report_LL_custom = new DevExpress.Utils.Html.HtmlTemplate();
            this.menu_report_LL_std = new DevExpress.Utils.Html.HtmlTemplate();
            this.menu_report_legacy_custom = new DevExpress.Utils.Html.HtmlTemplate();
            this.menu_report_legacy_std = new DevExpress.Utils.Html.HtmlTemplate();
            this.menu_report_brirelio = new DevExpress.Utils.Html.HtmlTemplate();
            this.repositoryItemImageComboBoxFavorit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.searchControlReports = new DevExpress.XtraEditors.SearchControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.checkEditShowDeprecated = new DevExpress.XtraEditors.CheckEdit();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFavorit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeprecated.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            resources.ApplyResources(this.colTitle, "colTitle");
            // 
            // gridControlReports
            // 
            resources.ApplyResources(this.gridControlReports, "gridControlReports");
            this.gridControlReports.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlReports.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlReports.EmbeddedNavigator.Margin")));
            this.gridControlReports.MainView = this.winExplorerView1;
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxFavorit,
            this.repositoryItemImageComboBoxType});
            this.gridControlReports.ToolTipController = this.toolTipController1;
            this.gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            this.winExplorerView1.Appearance.GroupHovered.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupHovered.Font")));
            this.winExplorerView1.Appearance.GroupHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupHovered.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupHovered.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupHovered.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupHovered.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.GroupNormal.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupNormal.Font")));
            this.winExplorerView1.Appearance.GroupNormal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupNormal.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupNormal.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseTextOptions = true;
            this.winExplorerView1.Appearance.GroupNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.winExplorerView1.Appearance.GroupPressed.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupPressed.Font")));
            this.winExplorerView1.Appearance.GroupPressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupPressed.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupPressed.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupPressed.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupPressed.Options.UseForeColor = true;
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colIconName,
            this.colIsFavorite,
            this.colReport,
            this.colSubCategory,
            this.colSubTitle,
            this.colTitle});
            this.winExplorerView1.ColumnSet.GroupColumn = this.colSubCategory;
            this.winExplorerView1.GridControl = this.gridControlReports;
            this.winExplorerView1.GroupCount = 1;
            this.winExplorerView1.HtmlImages = this.svgImageCollection1;
            this.winExplorerView1.HtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.tooltip,
            this.menu_report_LL_custom,
            this.menu_report_LL_std,
            this.menu_report_legacy_custom,
            this.menu_report_legacy_std,
            this.menu_report_brirelio});
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsBehavior.Editable = false;
            this.winExplorerView1.OptionsHtmlTemplate.AllowContentSelection = DevExpress.Utils.DefaultBoolean.False;
            this.winExplorerView1.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.MultipleSelect;
            this.winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles = ((string)(resources.GetObject("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles")));
            this.winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template = ((string)(resources.GetObject("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template")));
            this.winExplorerView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSubCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            resources.ApplyResources(this.colDescription, "colDescription");
            // 
            // colIconName
            // 
            this.colIconName.FieldName = "IconName";
            this.colIconName.Name = "colIconName";
            resources.ApplyResources(this.colIconName, "colIconName");
            // 
            // colIsFavorite
            // 
            this.colIsFavorite.FieldName = "isFavorit";
            this.colIsFavorite.Name = "colIsFavorite";
            resources.ApplyResources(this.colIsFavorite, "colIsFavorite");
            // 
            // colReport
            // 
            this.colReport.FieldName = "Report";
            this.colReport.Name = "colReport";
            resources.ApplyResources(this.colReport, "colReport");
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            resources.ApplyResources(this.colSubCategory, "colSubCategory");
            // 
            // colSubTitle
            // 
            this.colSubTitle.FieldName = "SubTitle";
            this.colSubTitle.Name = "colSubTitle";
            resources.ApplyResources(this.colSubTitle, "colSubTitle");
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.SvgColors;
            this.svgImageCollection1.Add("More", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.More"))));
            this.svgImageCollection1.Add("ReportDocument", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.ReportDocument"))));
            this.svgImageCollection1.Add("OpenFolderHorizontal", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.OpenFolderHorizontal"))));
            this.svgImageCollection1.Add(Image_Report_Custom, ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CustomReport"))));
            this.svgImageCollection1.Add(Image_Report_Disabled, ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.ReportLock"))));
            this.svgImageCollection1.Add(Image_FavoriteStar, ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.FavoriteStar"))));
            this.svgImageCollection1.Add(Image_FavoriteStar_Fill, ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.FavoriteStarFill"))));
            this.svgImageCollection1.Add(Image_Report_Brirelio, ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Brirelio-cropped"))));
            // 
            // tooltip
            // 
            this.tooltip.Name = "tooltip";
            resources.ApplyResources(this.tooltip, "tooltip");
            // 
            // menu_report_LL_custom
            // 
            this.menu_report_LL_custom.Name = "menu_report_LL_custom";
            resources.ApplyResources(this.menu_report_LL_custom, "menu_report_LL_custom");
            // 
            // menu_report_LL_std
            // 
            this.menu_report_LL_std.Name = "menu_report_LL_std";
            resources.ApplyResources(this.menu_report_LL_std, "menu_report_LL_std");
            // 
            // menu_report_legacy_custom
            // 
            this.menu_report_legacy_custom.Name = "menu_report_legacy_custom";
            resources.ApplyResources(this.menu_report_legacy_custom, "menu_report_legacy_custom");
            // 
            // menu_report_legacy_std
            // 
            this.menu_report_legacy_std.Name = "menu_report_legacy_std";
            resources.ApplyResources(this.menu_report_legacy_std, "menu_report_legacy_std");
            // 
            // menu_report_brirelio
            // 
            this.menu_report_brirelio.Name = "menu_report_brirelio";
            resources.ApplyResources(this.menu_report_brirelio, "menu_report_brirelio");
            // 
            // repositoryItemImageComboBoxFavorit
            // 
            this.repositoryItemImageComboBoxFavorit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxFavorit.Buttons"))))});
            this.repositoryItemImageComboBoxFavorit.Name = "repositoryItemImageComboBoxFavorit";
            // 
            // repositoryItemImageComboBoxType
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxType, "repositoryItemImageComboBoxType");
            this.repositoryItemImageComboBoxType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxType.Buttons"))))});
            this.repositoryItemImageComboBoxType.Name = "repositoryItemImageComboBoxType";
            // 
            // toolTipController1
            // 
            this.toolTipController1.HtmlTemplate.Styles = ((string)(resources.GetObject("toolTipController1.HtmlTemplate.Styles")));
            this.toolTipController1.HtmlTemplate.Template = ((string)(resources.GetObject("toolTipController1.HtmlTemplate.Template")));
            this.toolTipController1.Rounded = true;
            this.toolTipController1.RoundRadius = 4;
            // 
            // searchControlReports
            // 
            this.searchControlReports.Client = this.gridControlReports;
            resources.ApplyResources(this.searchControlReports, "searchControlReports");
            this.searchControlReports.Name = "searchControlReports";
            this.searchControlReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControlReports.Properties.Client = this.gridControlReports;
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
            this.barButtonItemDelete,
            this.barButtonItemOpen,
            this.barButtonItemCopy,
            this.barButtonItemImport,
            this.barButtonItemExport,
            this.barButtonItem1,
            this.barHeaderItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 11;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOpen, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopy, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 3;
            this.barButtonItemOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOpen.ImageOptions.SvgImage")));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
            this.barButtonItemCopy.Id = 4;
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 5;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // barButtonItemExport
            // 
            resources.ApplyResources(this.barButtonItemExport, "barButtonItemExport");
            this.barButtonItemExport.Id = 6;
            this.barButtonItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExport.ImageOptions.SvgImage")));
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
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
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barHeaderItem1
            // 
            resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
            this.barHeaderItem1.Id = 9;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // checkEditShowDeprecated
            // 
            resources.ApplyResources(this.checkEditShowDeprecated, "checkEditShowDeprecated");
            this.checkEditShowDeprecated.Name = "checkEditShowDeprecated";
            this.checkEditShowDeprecated.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditShowDeprecated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditShowDeprecated.Properties.AutoWidth = true;
            this.checkEditShowDeprecated.Properties.Caption = resources.GetString("checkEditShowDeprecated.Properties.Caption");
            this.checkEditShowDeprecated.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditShowDeprecated.Properties.GlyphAlignment")));
            this.checkEditShowDeprecated.CheckedChanged += new System.EventHandler(this.checkEditShowDeprecated_CheckedChanged);
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // MainReportSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.checkEditShowDeprecated);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.searchControlReports);
            this.Controls.Add(this.gridControlReports);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainReportSearchForm.IconOptions.SvgImage")));
            this.Name = "MainReportSearchForm";
            this.Activated += new System.EventHandler(this.MainReportSearchForm_Activated);
            this.Load += new System.EventHandler(this.MainReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFavorit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeprecated.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraEditors.SearchControl searchControlReports;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIconName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFavorit;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFavorite;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeprecated;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxType;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTitle;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private ToolTipController toolTipController1;
        private HtmlTemplate tooltip;
        private HtmlTemplate menu_report_LL_custom;
        private HtmlTemplate menu_report_LL_std;
        private HtmlTemplate menu_report_legacy_custom;
        private HtmlTemplate menu_report_legacy_std;
        private HtmlTemplate menu_report_brirelio;
        private BarButtonItem barButtonItem1;
        private BarHeaderItem barHeaderItem1;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// Any nonzero Orginalreport counts as original; originals hide the Delete and Export
        /// buttons.
        /// </summary>
        private readonly Func<ReportModel, bool> IsOriginal = model => Convert.ToBoolean(model.Orginalreport);
        /// <summary>
        /// Checks the report's data source against BrireLioReportDataTypes; a true result hides the
        /// Copy button.
        /// </summary>
        private readonly Func<ReportModel, bool> IsBrirelio = model => BrireLioReportDataTypes.Contains(model.ReportDataSource);
        /// <summary>
        /// Set once from the DebugModeOn application parameter; together with _isEditAllowed it
        /// controls the Add button.
        /// </summary>
        private readonly bool _isDebugModeOn;
        /// <summary>
        /// Created in the parameterless constructor with this form as its argument and kept for the
        /// form's lifetime.
        /// </summary>
        private readonly MouseScrollController _mouseController;
    }
}
