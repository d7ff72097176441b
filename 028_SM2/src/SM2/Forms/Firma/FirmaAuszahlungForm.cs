/*
 * Shows the company's payout bank accounts as HTML-templated cards in a WinExplorer grid and
 * handles adding, editing, deleting and reloading them. A GridWithActionsController ties the
 * toolbar buttons, double-click, search box and row counter to the insert, edit, delete and load
 * methods, and reloads the grid on request. Each row is a CompanyAccountView built from a
 * FirmakontoStruct that the DAO returns. Clicking the "more" image on a card opens a shared HTML
 * popup whose Edit and Delete elements call the same methods and then reload the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons.API.i18n;
using static Commons.Extensions;
using CommonsUI.Controllers.Grid;
using DevExpress.Utils;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Decorators;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Firma;

internal class FirmaAuszahlungForm : ModelControlBase<global::Payroll.Model.FirmaStruct>
{
    private const string MoreMenuImageId = "MoreImageId";
    /// <summary>
    /// Must equal menuAccount1.Name, because InitializeMenu looks up the template by this name.
    /// </summary>
    private const string MenuAccount = "menuAccount1";
    private const string MenuItemEdit = "miEdit";
    private const string MenuItemDelete = "miDelete";
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Resolved from the IoC container once, when the form is created, and used for every load and
    /// delete.
    /// </summary>
    private readonly FirmaKonto _firmaKontoDao = Bootstrapper.GetInstance<FirmaKonto>();
    private readonly GridWithActionsController<CompanyAccountView> _gridController;
    private HtmlContentPopup _menuPopup;

    private IContainer components;
    private DevExpress.XtraGrid.GridControl gridControlKonto;
    private SeparatorControl separatorControl1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
    private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
    private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private WinExplorerView winExplorerView1;
    private HtmlTemplate menuAccount1;
    private SvgImageCollection svgImageCollection1;
    private GridColumn colBank;
    private GridColumn colCurrency;
    private GridColumn colFibuH;
    private GridColumn colTitle;
    private GridColumn colAddress1;
    private GridColumn colAddress2;
    private GridRowCountControl gridRowCountControl1;
    private SearchControl searchControl;
    private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;

    public FirmaAuszahlungForm()
    {
        InitializeComponent();
        // Must run after InitializeComponent, because the popup copies its template from
        // winExplorerView1 and uses svgImageCollection1.
        InitializeMenus();

        barButtonItemEdit.Enabled = false;
        barButtonItemDelete.Enabled = false;

        winExplorerView1.OptionsViewStyles.SetIndentBetweenGroupAndItem(20);
        winExplorerView1.OptionsViewStyles.SetIndentBetweenGroups(20);
        winExplorerView1.OptionsViewStyles.SetHorizontalIndent(20);
        winExplorerView1.OptionsViewStyles.SetVerticalIndent(20);

        _gridController = (GridWithActionsController<CompanyAccountView>) new GridWithActionsController<CompanyAccountView>(gridControlKonto,
            SessionManager.Current.LoggedInUser.Loginname)
            .InsertAction(barButtonItemAdd, DoInsert)
            .EditAction(barButtonItemEdit, DoEdit)
            .DeleteAction(barButtonItemDelete, DoDelete)
            .DoubleClicAction(DoEdit)
            .SearchControl(searchControl)
            .RowCountControl(gridRowCountControl1)
            .DataSourceAction(LoadData)
            .AfterLoadingDataAction(() => { winExplorerView1.FocusedRowHandle = int.MinValue; })
            .HtmlElementMouseClickAction((model, e) =>
            {
                if (e.ElementId == MoreMenuImageId) ShowMenu(e);
            }).Initialize(false);
    }

    private void ShowMenu(WinExplorerViewHtmlElementEventArgs args)
    {
        // GetMenu always returns the one shared popup, so DataContext is reset on every click to
        // point at the card that was clicked.
        var menu = GetMenu(args.DataItem as ReportView);
        menu.DataContext = args.DataItem;
        var hitInfo = winExplorerView1.CalcHitInfo(args.MouseArgs.Location);
        // Clicks that do not land on an item open no menu.
        if (!hitInfo.InItem) return;

        // The best size is measured for a 200-pixel width, scaled for DPI, and anchored at the
        // click point in screen coordinates.
        var menuSize = ScaleDPI.ScaleSize(menu.CalcBestSize(this, 200));
        var screenRect =
            new Rectangle(gridControlKonto.PointToScreen(args.MouseArgs.Location), menuSize);
        menu.Show(this, screenRect);
    }

    private HtmlContentPopup GetMenu(ReportView item)
    {
        return _menuPopup;
    }

    private void InitializeMenus()
    {
        _menuPopup = InitializeMenu(MenuAccount);
    }

    private HtmlContentPopup InitializeMenu(string templateName)
    {
        var menu = new HtmlContentPopup();
        menu.UseDirectXPaint = DefaultBoolean.True;
        menu.ContainerControl = this;
        menu.HtmlImages = svgImageCollection1;
        menu.HideOnElementClick = DefaultBoolean.True;
        menu.HtmlTemplate.Assign(winExplorerView1.HtmlTemplates.FirstOrDefault(x => x.Name == templateName));

        // Any element click reloads the grid and closes the popup, not only a click on Edit or
        // Delete.
        menu.ElementMouseClick += (sender, args) =>
        {
            var model = menu.DataContext as CompanyAccountView;
            switch (args.ElementId)
            {
                case MenuItemEdit:
                    DoEdit(model);
                    break;
                case MenuItemDelete:
                    DoDelete(model);
                    break;
            }

            _gridController.Refresh();
            menu.Close();
        };

        return menu;
    }

    private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        _gridController.Refresh();
    }

    public override void ClearFocus()
    {
        winExplorerView1.Focus();
    }

    /// <summary>
    /// The passed company model is ignored; the account list is always reloaded from the DAO.
    /// </summary>
    public override void ToUI(FirmaStruct model)
    {
        _gridController.Refresh();
    }

    private List<CompanyAccountView> LoadData()
    {
        return _firmaKontoDao.DataList().ConvertAll(x => new CompanyAccountView(x));
    }

    private CompanyAccountView DoInsert()
    {
        // A kontoid of -1 marks a new account for the edit dialog.
        var dialog = new FirmaKontoEditDialog { Konto = new FirmakontoStruct { kontoid = -1 } };
        // Returning null on cancel tells the controller that nothing was inserted.
        if (dialog.ShowDialog() != DialogResult.OK) return null;

        return new CompanyAccountView(dialog.Konto);
    }

    private void DoDelete(CompanyAccountView toDelete)
    {
        // The record is removed by kontoid right away and the grid is reloaded from the DAO.
        _firmaKontoDao.Delete(toDelete.Firmakonto.kontoid);
        _gridController.Refresh();
    }

    private void DoEdit(CompanyAccountView item)
    {
        // The dialog receives the row's own FirmakontoStruct instance, and the grid reloads only
        // when the dialog returns OK.
        var dlg = new FirmaKontoEditDialog { Konto = item.Firmakonto };
        if (DialogResult.OK == dlg.ShowDialog()) _gridController.Refresh();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(FirmaAuszahlungForm));
        gridControlKonto = new DevExpress.XtraGrid.GridControl();
        winExplorerView1 = new WinExplorerView();
        colBank = new GridColumn();
        colCurrency = new GridColumn();
        colFibuH = new GridColumn();
        colTitle = new GridColumn();
        colAddress1 = new GridColumn();
        colAddress2 = new GridColumn();
        svgImageCollection1 = new SvgImageCollection(components);
        menuAccount1 = new HtmlTemplate();
        separatorControl1 = new SeparatorControl();
        barManager1 = new DevExpress.XtraBars.BarManager(components);
        bar1 = new DevExpress.XtraBars.Bar();
        barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
        standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        gridRowCountControl1 = new GridRowCountControl();
        searchControl = new SearchControl();
        ((ISupportInitialize)gridControlKonto).BeginInit();
        ((ISupportInitialize)winExplorerView1).BeginInit();
        ((ISupportInitialize)svgImageCollection1).BeginInit();
        ((ISupportInitialize)separatorControl1).BeginInit();
        ((ISupportInitialize)barManager1).BeginInit();
        ((ISupportInitialize)searchControl.Properties).BeginInit();
        SuspendLayout();

        resources.ApplyResources(gridControlKonto, "gridControlKonto");
        gridControlKonto.Cursor = Cursors.Default;
        gridControlKonto.DataSource = typeof(CompanyAccountView);
        gridControlKonto.MainView = winExplorerView1;
        gridControlKonto.Name = "gridControlKonto";
        gridControlKonto.TabStop = false;
        gridControlKonto.ViewCollection.AddRange(new BaseView[] { winExplorerView1 });

        winExplorerView1.Appearance.EmptySpace.BackColor = Color.FromArgb(244, 244, 244);
        winExplorerView1.Appearance.EmptySpace.Options.UseBackColor = true;
        winExplorerView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        winExplorerView1.Columns.AddRange(new[] { colBank, colCurrency, colFibuH, colTitle, colAddress1, colAddress2 });
        winExplorerView1.GridControl = gridControlKonto;
        winExplorerView1.HtmlImages = svgImageCollection1;
        winExplorerView1.HtmlTemplates.AddRange(new[] { menuAccount1 });
        winExplorerView1.Name = "winExplorerView1";
        winExplorerView1.OptionsBehavior.Editable = false;
        winExplorerView1.OptionsSelection.ItemSelectionMode = IconItemSelectionMode.Click;
        winExplorerView1.OptionsView.ImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
        winExplorerView1.OptionsView.Style = WinExplorerViewStyle.Content;
        winExplorerView1.OptionsViewStyles.Content.HorizontalIndent = 20;
        winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Styles =
            resources.GetString("winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Styles");
        winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Template =
            resources.GetString("winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Template");
        winExplorerView1.OptionsViewStyles.Content.IndentBetweenGroupAndItem = 20;
        winExplorerView1.OptionsViewStyles.Content.IndentBetweenGroups = 20;
        winExplorerView1.OptionsViewStyles.Content.ItemWidth = 606;
        winExplorerView1.OptionsViewStyles.Content.VerticalIndent = 20;
        winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles =
            resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles");
        winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template =
            resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template");

        colBank.FieldName = "Bank";
        colBank.Name = "colBank";
        resources.ApplyResources(colBank, "colBank");
        colCurrency.FieldName = "Currency";
        colCurrency.Name = "colCurrency";
        resources.ApplyResources(colCurrency, "colCurrency");
        colFibuH.FieldName = "FibuH";
        colFibuH.Name = "colFibuH";
        resources.ApplyResources(colFibuH, "colFibuH");
        colTitle.FieldName = "Title";
        colTitle.Name = "colTitle";
        resources.ApplyResources(colTitle, "colTitle");
        colAddress1.FieldName = "Address1";
        colAddress1.Name = "colAddress1";
        resources.ApplyResources(colAddress1, "colAddress1");
        colAddress2.FieldName = "Address2";
        colAddress2.Name = "colAddress2";
        resources.ApplyResources(colAddress2, "colAddress2");

        svgImageCollection1.Add("More", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.More"));
        svgImageCollection1.Add("Edit", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.Edit"));
        svgImageCollection1.Add("Delete", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.Delete"));

        menuAccount1.Name = "menuAccount1";
        resources.ApplyResources(menuAccount1, "menuAccount1");

        resources.ApplyResources(separatorControl1, "separatorControl1");
        separatorControl1.LineAlignment = Alignment.Near;
        separatorControl1.Name = "separatorControl1";

        barManager1.Bars.AddRange(new[] { bar1 });
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.DockControls.Add(standaloneBarDockControl1);
        barManager1.Form = this;
        barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[]
            { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete, barButtonItemRefresh });
        barManager1.MaxItemId = 4;

        bar1.BarName = "Custom 2";
        bar1.DockCol = 0;
        bar1.DockRow = 0;
        bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
        bar1.LinksPersistInfo.AddRange(new[]
        {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,
                barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,
                barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,
                barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,
                barButtonItemRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
        });
        bar1.OptionsBar.AllowQuickCustomization = false;
        bar1.OptionsBar.DisableClose = true;
        bar1.OptionsBar.DisableCustomization = true;
        bar1.OptionsBar.DrawBorder = false;
        bar1.OptionsBar.DrawDragBorder = false;
        bar1.OptionsBar.UseWholeRow = true;
        bar1.StandaloneBarDockControl = standaloneBarDockControl1;
        resources.ApplyResources(bar1, "bar1");

        resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
        barButtonItemAdd.Id = 0;
        barButtonItemAdd.ImageOptions.SvgImage =
            (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
        barButtonItemAdd.Name = "barButtonItemAdd";

        resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
        barButtonItemEdit.Id = 1;
        barButtonItemEdit.ImageOptions.SvgImage =
            (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
        barButtonItemEdit.Name = "barButtonItemEdit";

        resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
        barButtonItemDelete.Id = 2;
        barButtonItemDelete.ImageOptions.SvgImage =
            (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
        barButtonItemDelete.Name = "barButtonItemDelete";

        resources.ApplyResources(barButtonItemRefresh, "barButtonItemRefresh");
        barButtonItemRefresh.Id = 3;
        barButtonItemRefresh.ImageOptions.SvgImage =
            (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage");
        barButtonItemRefresh.Name = "barButtonItemRefresh";
        barButtonItemRefresh.ItemClick += barButtonItemRefresh_ItemClick;

        resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
        standaloneBarDockControl1.Appearance.BackColor = Color.FromArgb(244, 244, 244);
        standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
        standaloneBarDockControl1.CausesValidation = false;
        standaloneBarDockControl1.Manager = barManager1;
        standaloneBarDockControl1.Name = "standaloneBarDockControl1";

        barDockControlTop.CausesValidation = false;
        resources.ApplyResources(barDockControlTop, "barDockControlTop");
        barDockControlTop.Manager = barManager1;
        barDockControlBottom.CausesValidation = false;
        resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
        barDockControlBottom.Manager = barManager1;
        barDockControlLeft.CausesValidation = false;
        resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
        barDockControlLeft.Manager = barManager1;
        barDockControlRight.CausesValidation = false;
        resources.ApplyResources(barDockControlRight, "barDockControlRight");
        barDockControlRight.Manager = barManager1;

        resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
        gridRowCountControl1.Name = "gridRowCountControl1";

        resources.ApplyResources(searchControl, "searchControl");
        searchControl.Name = "searchControl";
        searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()
        });

        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(gridRowCountControl1);
        Controls.Add(searchControl);
        Controls.Add(standaloneBarDockControl1);
        Controls.Add(separatorControl1);
        Controls.Add(gridControlKonto);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        Name = "FirmaAuszahlungForm";
        ((ISupportInitialize)gridControlKonto).EndInit();
        ((ISupportInitialize)winExplorerView1).EndInit();
        ((ISupportInitialize)svgImageCollection1).EndInit();
        ((ISupportInitialize)separatorControl1).EndInit();
        ((ISupportInitialize)barManager1).EndInit();
        ((ISupportInitialize)searchControl.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Flattens one account into display strings. Their property names must match the FieldName
    /// values of the grid columns.
    /// </summary>
    private class CompanyAccountView
    {
        internal CompanyAccountView()
        {
        }

        internal CompanyAccountView(FirmakontoStruct source)
        {
            Firmakonto = source;
            // With a null source, Firmakonto stays null and every display string stays null.
            if (source is null) return;

            Title = IbanDecorator.FormatIban(source.kontonr);

            var bank = Clearing.Data(source?.fk_clearing);
            if (bank != null)
            {
                // Joins the institute and the bank code as "Institute, code".
                Bank = bank.Bank_Institut?.SecureTrim() + ", " + bank.bcnummer?.SecureTrim();
                // Appending to a null string yields just the trimmed value, so Address1 is either
                // null or the postal address.
                if (bank.Postadresse.IsNotNullOrEmpty()) Address1 += bank.Postadresse.SecureTrim();
                // Example: plz "8000" and ort "Zürich" give Address2 "8000 Zürich".
                if (bank.plz.IsNotNullOrEmpty() || bank.ort.IsNotNullOrEmpty())
                    Address2 += bank.plz.SecureTrim() + " " + bank.ort.SecureTrim();
            }

            // The ledger label is resolved against the current payroll run key and is set only
            // when fk_fibu has a value.
            if (source.fk_fibu != null) FibuH = FibuKonto.KuerzelBezeichnung(source.fk_fibu.Value, Lohnlauf.AktuellerKey);
            // The formatter yields the ISO code followed by the localized name in parentheses, for
            // example "CHF (Swiss franc)".
            Currency = Waehrung.Bezeichnung(source.fk_waehrung,
                t => t.isocode.SecureTrim() + " (" + I18nUtils.GetBezeichnung(t) + ")");
        }


        public string Title { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Bank { get; set; }
        public string Currency { get; set; }
        public string FibuH { get; set; }

        public FirmakontoStruct Firmakonto { get; }

        /// <summary>
        /// The localized captions are read from resources each time they are accessed.
        /// </summary>
        public string EditLabel => Resources.CompanyAccountView_EditLabel_Bearbeiten;
        public string DeleteLabel => Resources.CompanyAccountView_DeleteLabel_Löschen;
    }
}
