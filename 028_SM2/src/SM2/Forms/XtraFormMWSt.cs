/*
 * Shows the tax rate codes returned by Mwst.Data in a grid, and lets the user switch the grid
 * between read-only and editable with one toolbar button. The ObbenixAktiv option is read once
 * when the form is built, and it decides the mode. When it is set, the edit button is disabled,
 * the grid stays read-only and an import button appears instead. The import asks for confirmation,
 * then gives the accounting gateway two message callbacks and InitDataSource, so the gateway can
 * report problems and reload the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using static SM2.BIZ.Optionen;

namespace SM2.Forms
{
    public class XtraFormMWSt : PersistedForm
    {
        /// <summary>
        /// Both services are resolved in field initializers, so they exist before the constructor
        /// body calls InitializeComponent.
        /// </summary>
        private readonly IOptionenDao _optionenDao = Bootstrapper.GetInstance<IOptionenDao>();
        private readonly IFibuGateway _fibuGateway = Bootstrapper.GetInstance<IFibuGateway>();
        private readonly OptionenStru _optionen;

        public XtraFormMWSt()
        {
            InitializeComponent();

            SetLoginname(SessionManager.Current.LoggedInUser.Loginname);

            // The options are read only once, here, so a later change to them takes effect only in
            // a newly opened form.
            _optionen = _optionenDao.DataStru();
        }

        private void XtraFormMWSt_Load(object sender, EventArgs e)
        {
            // Image index 1 of the designer image list becomes the window icon.
            var img = (System.Drawing.Bitmap) imageList1.Images[1];
            Icon = System.Drawing.Icon.FromHandle(img.GetHicon());

            barButtonItemObbenix.Visibility = _optionen.ObbenixAktiv ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Editing starts enabled exactly when the import option is off, so with the option set
            // the grid can never become editable through this form.
            barButtonItemEdit.Enabled = !_optionen.ObbenixAktiv;
            gridViewMWST.OptionsBehavior.Editable = barButtonItemEdit.Enabled;

            InitDataSource();

        }

        private void InitDataSource()
        {
            // Each call replaces the designer-bound xpCollection1, or the previous result, with a
            // fresh result of Mwst.Data, and this is how a finished import refreshes the grid.
            gridControlGeneralMWST.DataSource = Mwst.Data();
        }

        private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editable is the only edit-mode state, and the button caption is derived from it, so
            // both branches must keep the two in step.
            gridViewMWST.OptionsBehavior.Editable = !gridViewMWST.OptionsBehavior.Editable;
            // Pumps pending messages so the grid repaints with the new setting before the editor
            // is opened or closed.
            Application.DoEvents();

            if (gridViewMWST.OptionsBehavior.Editable)
            {
                barButtonItemEdit.Caption = Properties.Resources.General_Bearbeiten_beenden;
                gridViewMWST.ShowEditor();
            }
            else
            {
                barButtonItemEdit.Caption = Properties.Resources.General_Bearbeiten;
                // Closing the editor commits the value of the cell being edited before the grid
                // turns read-only.
                gridViewMWST.CloseEditor();
            }
        }

        private void barButtonItemObbenix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(
                    Properties.Resources.XtraFormMWSt_barButtonItemObbenix_ItemClick_,
                    Properties.Resources.XtraFormMWSt_barButtonItemObbenix_ItemClick_Import, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The gateway decides when each callback runs. The first gets the fiscal year that
                // was not found and puts it into the message, and the second gets the exception
                // and shows only its Message.
                _fibuGateway.ImportMwst(
                    (abdatumJahr) =>
                    {
                        XtraMessageBox.Show(string.Format(Properties.Resources.XtraFormMWSt_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_, abdatumJahr),
                            Properties.Resources.XtraFormMWSt_barButtonItemObbenix_ItemClick_Import, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    },
                    (ex) =>
                    {
                        XtraMessageBox.Show(string.Format(Properties.Resources.XtraFormMWSt_barButtonItemObbenix_ItemClick_Fehler_bei_MWST_importieren___0__,
                            ex.Message), Properties.Resources.General_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    },
                    InitDataSource);
            }
        }

        private void XtraFormMWSt_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #region Designer

        private IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        /// <summary>
        /// Toggles grid editing and swaps its caption between the edit and stop-editing resources.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUebertragen;
        /// <summary>
        /// Visible only when the import option is set, and starts the import from the accounting
        /// gateway.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemObbenix;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        protected DevExpress.XtraGrid.GridControl gridControlGeneralMWST;
        private CommonsUI.GridViewWithExport gridViewMWST;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_mwst;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colInklusive;
        private DevExpress.XtraGrid.Columns.GridColumn colVorsteuer;
        private DevExpress.XtraGrid.Columns.GridColumn colSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colQuote;
        /// <summary>
        /// Stores checked and unchecked as the integers 1 and 0 rather than as booleans.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private CommonsUI.GridViewWithExport gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_familienak;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditJahr;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn coljahr1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_jahr;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private CommonsUI.GridViewWithExport gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colkt;
        private DevExpress.XtraGrid.Columns.GridColumn colplz1;
        private DevExpress.XtraGrid.Columns.GridColumn colort1;
        private DevExpress.XtraGrid.Columns.GridColumn colland;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        protected override void Dispose(bool disposing)
        {
            // components owns barManager1, imageList1 and xpCollection1, which were constructed
            // with it, while the grid is released with the form's controls by the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are created first, then held between BeginInit and EndInit while their
        /// properties are set, and MaxItemId 8 lies one above the highest item Id of 7.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(XtraFormMWSt));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemObbenix = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            imageList1 = new System.Windows.Forms.ImageList(components);
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemUebertragen = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            xpCollection1 = new DevExpress.Xpo.XPCollection(components);
            gridControlGeneralMWST = new DevExpress.XtraGrid.GridControl();
            gridViewMWST = new CommonsUI.GridViewWithExport();
            colKey_mwst = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colInklusive = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorsteuer = new DevExpress.XtraGrid.Columns.GridColumn();
            colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuote = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView1 = new CommonsUI.GridViewWithExport();
            colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colkey_familienak = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditJahr = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit2View = new CommonsUI.GridViewWithExport();
            coljahr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colkey_jahr = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView3 = new CommonsUI.GridViewWithExport();
            colkt = new DevExpress.XtraGrid.Columns.GridColumn();
            colplz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colort1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colland = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((ISupportInitialize) barManager1).BeginInit();
            ((ISupportInitialize) xpCollection1).BeginInit();
            ((ISupportInitialize) gridControlGeneralMWST).BeginInit();
            ((ISupportInitialize) gridViewMWST).BeginInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit1).BeginInit();
            ((ISupportInitialize) gridView1).BeginInit();
            ((ISupportInitialize) repositoryItemGridLookUpEditJahr).BeginInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit2View).BeginInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit2).BeginInit();
            ((ISupportInitialize) gridView3).BeginInit();
            ((ISupportInitialize) repositoryItemCheckEdit2).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = imageList1;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItemAdd,
                barButtonItemDelete,
                barButtonItemUebertragen,
                barButtonItemSave,
                barButtonItemUndo,
                barButtonItemEdit,
                barButtonItemObbenix});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 8;
            barManager1.StatusBar = bar3;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemObbenix, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 6;
            barButtonItemEdit.ImageOptions.Image = Properties.Resources.Edit_16x16;
            barButtonItemEdit.Name = "barButtonItemEdit";
            barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEdit_ItemClick);
            // 
            // barButtonItemObbenix
            // 
            resources.ApplyResources(barButtonItemObbenix, "barButtonItemObbenix");
            barButtonItemObbenix.Id = 7;
            barButtonItemObbenix.ImageOptions.Image = Properties.Resources.download_16x16;
            barButtonItemObbenix.Name = "barButtonItemObbenix";
            barButtonItemObbenix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemObbenix_ItemClick);
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar3, "bar3");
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
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "directories_16x16.png");
            imageList1.Images.SetKeyName(1, "documents_16x16.png");
            imageList1.Images.SetKeyName(2, "add box_16x16.png");
            imageList1.Images.SetKeyName(3, "delete box_24x24.png");
            imageList1.Images.SetKeyName(4, "edit_16x16.png");
            imageList1.Images.SetKeyName(5, "forward_16x16.png");
            imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            imageList1.Images.SetKeyName(7, "undo_16x16.png");
            imageList1.Images.SetKeyName(8, "Obbenix_32x32_32bit.ico");
            imageList1.Images.SetKeyName(9, "Sum.png");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemAdd.ImageOptions.ImageIndex");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 1;
            barButtonItemDelete.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemUebertragen
            // 
            resources.ApplyResources(barButtonItemUebertragen, "barButtonItemUebertragen");
            barButtonItemUebertragen.Id = 3;
            barButtonItemUebertragen.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemUebertragen.ImageOptions.ImageIndex");
            barButtonItemUebertragen.Name = "barButtonItemUebertragen";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(barButtonItemSave, "barButtonItemSave");
            barButtonItemSave.Id = 4;
            barButtonItemSave.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemSave.ImageOptions.ImageIndex");
            barButtonItemSave.Name = "barButtonItemSave";
            barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(barButtonItemUndo, "barButtonItemUndo");
            barButtonItemUndo.Id = 5;
            barButtonItemUndo.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemUndo.ImageOptions.ImageIndex");
            barButtonItemUndo.Name = "barButtonItemUndo";
            barButtonItemUndo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // gridControlGeneralMWST
            // 
            gridControlGeneralMWST.DataSource = xpCollection1;
            resources.ApplyResources(gridControlGeneralMWST, "gridControlGeneralMWST");
            gridControlGeneralMWST.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
            gridControlGeneralMWST.MainView = gridViewMWST;
            gridControlGeneralMWST.Name = "gridControlGeneralMWST";
            gridControlGeneralMWST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemCheckEdit1,
                repositoryItemGridLookUpEdit1,
                repositoryItemGridLookUpEditJahr,
                repositoryItemGridLookUpEdit2,
                repositoryItemCheckEdit2});
            gridControlGeneralMWST.UseEmbeddedNavigator = true;
            gridControlGeneralMWST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMWST });
            // 
            // gridViewMWST
            // 
            gridViewMWST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colKey_mwst,
                colCode,
                colBeschreibung,
                colKonto,
                colInklusive,
                colVorsteuer,
                colSatz,
                colQuote});
            gridViewMWST.GridControl = gridControlGeneralMWST;
            gridViewMWST.Name = "gridViewMWST";
            gridViewMWST.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewMWST.OptionsCustomization.AllowGroup = false;
            gridViewMWST.OptionsView.ColumnAutoWidth = false;
            gridViewMWST.OptionsView.ShowGroupPanel = false;
            gridViewMWST.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colKey_mwst
            // 
            colKey_mwst.FieldName = "Key_mwst";
            colKey_mwst.Name = "colKey_mwst";
            // 
            // colCode
            // 
            resources.ApplyResources(colCode, "colCode");
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            // 
            // colBeschreibung
            // 
            resources.ApplyResources(colBeschreibung, "colBeschreibung");
            colBeschreibung.FieldName = "Beschreibung";
            colBeschreibung.Name = "colBeschreibung";
            // 
            // colKonto
            // 
            resources.ApplyResources(colKonto, "colKonto");
            colKonto.FieldName = "Konto";
            colKonto.Name = "colKonto";
            // 
            // colInklusive
            // 
            resources.ApplyResources(colInklusive, "colInklusive");
            colInklusive.FieldName = "Inklusive";
            colInklusive.Name = "colInklusive";
            // 
            // colVorsteuer
            // 
            resources.ApplyResources(colVorsteuer, "colVorsteuer");
            colVorsteuer.FieldName = "Vorsteuer";
            colVorsteuer.Name = "colVorsteuer";
            // 
            // colSatz
            // 
            resources.ApplyResources(colSatz, "colSatz");
            colSatz.FieldName = "Satz";
            colSatz.Name = "colSatz";
            // 
            // colQuote
            // 
            resources.ApplyResources(colQuote, "colQuote");
            colQuote.FieldName = "Quote";
            colQuote.Name = "colQuote";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = 1;
            repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("repositoryItemGridLookUpEdit1.Buttons"))});
            repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            repositoryItemGridLookUpEdit1.PopupView = gridView1;
            repositoryItemGridLookUpEdit1.ValueMember = "key_familienak";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colbezeichnung1,
                colkey_familienak});
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(colbezeichnung1, "colbezeichnung1");
            colbezeichnung1.FieldName = "bezeichnung";
            colbezeichnung1.Name = "colbezeichnung1";
            colbezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colkey_familienak
            // 
            colkey_familienak.FieldName = "key_familienak";
            colkey_familienak.Name = "colkey_familienak";
            // 
            // repositoryItemGridLookUpEditJahr
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditJahr, "repositoryItemGridLookUpEditJahr");
            repositoryItemGridLookUpEditJahr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("repositoryItemGridLookUpEditJahr.Buttons"))});
            repositoryItemGridLookUpEditJahr.DisplayMember = "jahr";
            repositoryItemGridLookUpEditJahr.Name = "repositoryItemGridLookUpEditJahr";
            repositoryItemGridLookUpEditJahr.PopupView = repositoryItemGridLookUpEdit2View;
            repositoryItemGridLookUpEditJahr.ValueMember = "key_jahr";
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                coljahr1,
                colkey_jahr});
            repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // coljahr1
            // 
            resources.ApplyResources(coljahr1, "coljahr1");
            coljahr1.FieldName = "jahr";
            coljahr1.Name = "coljahr1";
            coljahr1.OptionsColumn.AllowEdit = false;
            // 
            // colkey_jahr
            // 
            colkey_jahr.FieldName = "key_jahr";
            colkey_jahr.Name = "colkey_jahr";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            resources.ApplyResources(repositoryItemGridLookUpEdit2, "repositoryItemGridLookUpEdit2");
            repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("repositoryItemGridLookUpEdit2.Buttons"))});
            repositoryItemGridLookUpEdit2.DisplayMember = "ort";
            repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            repositoryItemGridLookUpEdit2.PopupView = gridView3;
            repositoryItemGridLookUpEdit2.ValueMember = "This";
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colkt,
                colplz1,
                colort1,
                colland});
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colkt
            // 
            resources.ApplyResources(colkt, "colkt");
            colkt.FieldName = "kt";
            colkt.Name = "colkt";
            // 
            // colplz1
            // 
            resources.ApplyResources(colplz1, "colplz1");
            colplz1.FieldName = "plz";
            colplz1.Name = "colplz1";
            // 
            // colort1
            // 
            resources.ApplyResources(colort1, "colort1");
            colort1.FieldName = "ort";
            colort1.Name = "colort1";
            // 
            // colland
            // 
            resources.ApplyResources(colland, "colland");
            colland.FieldName = "land";
            colland.Name = "colland";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // XtraFormMWSt
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControlGeneralMWST);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "XtraFormMWSt";
            ShowIcon = false;
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(XtraFormMWSt_FormClosed);
            Load += new System.EventHandler(XtraFormMWSt_Load);
            ((ISupportInitialize) barManager1).EndInit();
            ((ISupportInitialize) xpCollection1).EndInit();
            ((ISupportInitialize) gridControlGeneralMWST).EndInit();
            ((ISupportInitialize) gridViewMWST).EndInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit1).EndInit();
            ((ISupportInitialize) gridView1).EndInit();
            ((ISupportInitialize) repositoryItemGridLookUpEditJahr).EndInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit2View).EndInit();
            ((ISupportInitialize) repositoryItemGridLookUpEdit2).EndInit();
            ((ISupportInitialize) gridView3).EndInit();
            ((ISupportInitialize) repositoryItemCheckEdit2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
