/*
 * Shows a read-only grid of the Qst code history for the person in Model, with an add button that
 * only system administrators can see. The constructor builds the designer controls, loads the QST
 * wage codes once into _lohncodes and wires a grid controller that uses LoadHistory as its data
 * source and DoInsertHist as its insert action. The Load event calls Refresh on that controller.
 * Model must therefore be set before the form is shown. Both loaded and inserted rows take their
 * status text from the same cached _lohncodes list.
 */
using Commons;
using CommonsUI.Controllers.Grid;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.UIModel;
using System.Collections.Generic;
using System.Linq;

namespace SM2.Forms.Personal.QST
{
    public class EmplQSTHistForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridWithActionsController<QstCodeHistoryModel> _gridControllerHistory;
        /// <summary>
        /// Read once per form instance and matched by lohncodenr against a row's FK_qst. A code
        /// with no match yields null from FirstOrDefault.
        /// </summary>
        private readonly List<LohncodeModel> _lohncodes;
        private readonly LohncodesDao _lohncodesDao = BIZ.ioc.Bootstrapper.GetInstance<LohncodesDao>();
        private readonly Commons.Service.CantonService _cantonService = BIZ.ioc.Bootstrapper.GetInstance<Commons.Service.CantonService>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SearchControl searchControlHist;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustHist;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshHist;
        private GridRowCountControl gridRowCountControlHist;
        private DevExpress.XtraGrid.GridControl gridControlCodeHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodeHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colQstStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAbrechnungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnlaufBezeichung;
        private DevExpress.XtraGrid.Columns.GridColumn colQstCode;
        private DevExpress.XtraGrid.Columns.GridColumn colKinder;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colKanton1;
        private DevExpress.XtraGrid.Columns.GridColumn colCHTage;
        private DevExpress.XtraGrid.Columns.GridColumn colNachzahlungAlsKorr;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditNzAlsKorr;
        private DevExpress.XtraGrid.Columns.GridColumn colNebenerwerb;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditNebenerwerb;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barHist;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHistAdd;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlHist;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barMutationen;
        private DevExpress.XtraBars.Bar barKorr;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;

        /// <summary>
        /// InitializeComponent must run first, because ApplyAccessRights and the grid controller
        /// use the designer controls. _lohncodes is filled before the controller is initialized, so
        /// LoadHistory and DoInsertHist can rely on it.
        /// </summary>
        public EmplQSTHistForm()
        {
            InitializeComponent();

            ApplyAccessRights();

            _lohncodes = _lohncodesDao.Data(Commons.LohncodePerson.QST);

            _gridControllerHistory = (GridWithActionsController<QstCodeHistoryModel>)new GridWithActionsController<QstCodeHistoryModel>(gridControlCodeHistory, BIZ.SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemHistAdd, DoInsertHist)
                .CustomizeColumnsButton(simpleButtonCustHist)
                .RefreshButton(simpleButtonRefreshHist)
                .RowCountControl(gridRowCountControlHist)
                .SearchControl(searchControlHist)
                .DataSourceAction(LoadHistory)
                .Initialize(true);
        }

        /// <summary>
        /// Evaluated only once, at construction, so a later change of the logged-in user's admin
        /// flag does not change the button.
        /// </summary>
        private void ApplyAccessRights()
        {
            barButtonItemHistAdd.Visibility = BIZ.SessionManager.Current.LoggedInUser.IsSysAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Opens the history dialog preset with the current employee key. On OK it builds a grid
        /// row by copying the dialog's fields and resolving display values: place and postcode, the
        /// pay run's date and label, the canton short name and the status text from _lohncodes. It
        /// returns null on cancel. Unlike LoadHistory, it needs Model.Person to be non-null.
        /// </summary>
        private QstCodeHistoryModel DoInsertHist()
        {
            var dlg = new Dialogs.QstHistoryDlg
            {
                MitQstCodeHistoryModel = new MitQstCodeHistoryModel() { FkMitarbeiter = Model.Person.Key_mitarbeiter }
            };
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Ort and PLZ stay null when no place is found, because of the null-conditional
                // access. The pay run result iotStruct is used without such a check.
                var ortschaften = BIZ.PLZOrt.Data(dlg.MitQstCodeHistoryModel.FkQstort, null);
                var iotStruct = BIZ.Lohnlauf.Data(dlg.MitQstCodeHistoryModel.Fklohnlauf);
                return new QstCodeHistoryModel()
                {
                    Abrechnungsdatum = iotStruct.abrechnungsdatum,
                    CHTage = dlg.MitQstCodeHistoryModel.CHTage,
                    CrossborderValidAsOf = dlg.MitQstCodeHistoryModel.CrossborderValidAsOf,
                    FK_Filiale = dlg.MitQstCodeHistoryModel.FkFiliale,
                    FK_Mitarbeiter = dlg.MitQstCodeHistoryModel.FkMitarbeiter,
                    FK_qst = dlg.MitQstCodeHistoryModel.FK_qst,
                    Id = dlg.MitQstCodeHistoryModel.Id,
                    fk_lohnlauf = dlg.MitQstCodeHistoryModel.Fklohnlauf,
                    Kanton = _cantonService.GetCantonShortName(dlg.MitQstCodeHistoryModel.Canton),
                    fk_qstort = dlg.MitQstCodeHistoryModel.FkQstort,
                    QstCode = dlg.MitQstCodeHistoryModel.QstCode,
                    Sonderfall = dlg.MitQstCodeHistoryModel.Sonderfall,
                    fk_kanton = dlg.MitQstCodeHistoryModel.Canton,
                    Kinder = dlg.MitQstCodeHistoryModel.Kinder,
                    Nebenerwerb = dlg.MitQstCodeHistoryModel.Nebenerwerb,
                    NachzahlungAlsKorr = dlg.MitQstCodeHistoryModel.NachzahlungAlsKorr,
                    Ort = ortschaften?.ort.SecureTrim(),
                    PLZ = ortschaften?.plz.SecureTrim(),
                    LohnlaufBezeichung = Commons.API.i18n.I18nUtils.GetBezeichnung(iotStruct),
                    PlaceOfBirth = dlg.MitQstCodeHistoryModel.PlaceOfBirth,
                    TaxID = dlg.MitQstCodeHistoryModel.TaxID,
                    QstStatus = Commons.API.i18n.I18nUtils.GetBezeichnung(_lohncodes.FirstOrDefault(y => y.lohncodenr == dlg.MitQstCodeHistoryModel.FK_qst))
                };
            }
            return null;
        }

        public PersonStelleModel Model { get; set; }

        /// <summary>
        /// The DesignMode check keeps the designer from running the data query. The Refresh call is
        /// what fills the grid when the form is first shown.
        /// </summary>
        private void EmplQSTHistForm_Load(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            _gridControllerHistory.Refresh();
        }

        /// <summary>
        /// Returns an empty list when Model, Person or the employee key is missing, so the grid
        /// opens empty. Each call opens its own XPO session, and ToList runs inside the using block
        /// so the records are read before the session is disposed. Each record is then paired with
        /// its matching wage code, or with null.
        /// </summary>
        private List<QstCodeHistoryModel> LoadHistory()
        {
            if (Model?.Person?.Key_mitarbeiter == null) return new List<QstCodeHistoryModel>();
            using (var session = new DevExpress.Xpo.Session())
            {
                return MitarbQstCodeHistDao.Data(Model.Person.Key_mitarbeiter, session)
                    .ToList()
                    .ConvertAll(x => new QstCodeHistoryModel(x, _lohncodes.FirstOrDefault(y => y.lohncodenr == x.FK_qst)));
            }
        }

        private void simpleButtonClose_Click(object sender, System.EventArgs e) => Close();

        /// <summary>
        /// Disposes the designer container, which owns barManager1, before the base form cleans up.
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
        /// Designer layout. The grid view is read-only and every column has editing turned off. The
        /// two boolean fields use check editors, and the settlement date shows as dd.MM.yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EmplQSTHistForm));
            searchControlHist = new DevExpress.XtraEditors.SearchControl();
            simpleButtonCustHist = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefreshHist = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControlHist = new GridRowCountControl();
            gridControlCodeHistory = new DevExpress.XtraGrid.GridControl();
            gridViewCodeHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colQstStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnlaufBezeichung = new DevExpress.XtraGrid.Columns.GridColumn();
            colQstCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colKinder = new DevExpress.XtraGrid.Columns.GridColumn();
            colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            colKanton1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCHTage = new DevExpress.XtraGrid.Columns.GridColumn();
            colNachzahlungAlsKorr = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditNzAlsKorr = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colNebenerwerb = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditNebenerwerb = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barHist = new DevExpress.XtraBars.Bar();
            barButtonItemHistAdd = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControlHist = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barMutationen = new DevExpress.XtraBars.Bar();
            barKorr = new DevExpress.XtraBars.Bar();
            separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)searchControlHist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlCodeHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCodeHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditNzAlsKorr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditNebenerwerb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl3).BeginInit();
            SuspendLayout();
            // 
            // searchControlHist
            // 
            resources.ApplyResources(searchControlHist, "searchControlHist");
            searchControlHist.Name = "searchControlHist";
            searchControlHist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonCustHist
            // 
            resources.ApplyResources(simpleButtonCustHist, "simpleButtonCustHist");
            simpleButtonCustHist.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonCustHist.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustHist.ImageOptions.SvgImage");
            simpleButtonCustHist.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustHist.Name = "simpleButtonCustHist";
            // 
            // simpleButtonRefreshHist
            // 
            resources.ApplyResources(simpleButtonRefreshHist, "simpleButtonRefreshHist");
            simpleButtonRefreshHist.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonRefreshHist.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefreshHist.ImageOptions.SvgImage");
            simpleButtonRefreshHist.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefreshHist.Name = "simpleButtonRefreshHist";
            // 
            // gridRowCountControlHist
            // 
            resources.ApplyResources(gridRowCountControlHist, "gridRowCountControlHist");
            gridRowCountControlHist.Name = "gridRowCountControlHist";
            // 
            // gridControlCodeHistory
            // 
            resources.ApplyResources(gridControlCodeHistory, "gridControlCodeHistory");
            gridControlCodeHistory.DataSource = typeof(QstCodeHistoryModel);
            gridControlCodeHistory.MainView = gridViewCodeHistory;
            gridControlCodeHistory.Name = "gridControlCodeHistory";
            gridControlCodeHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemCheckEditNzAlsKorr,
                repositoryItemCheckEditNebenerwerb});
            gridControlCodeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewCodeHistory});
            // 
            // gridViewCodeHistory
            // 
            gridViewCodeHistory.ColumnPanelRowHeight = 35;
            gridViewCodeHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colQstStatus,
                colAbrechnungsdatum,
                colLohnlaufBezeichung,
                colQstCode,
                colKinder,
                colPLZ,
                colOrt,
                colKanton1,
                colCHTage,
                colNachzahlungAlsKorr,
                colNebenerwerb});
            gridViewCodeHistory.GridControl = gridControlCodeHistory;
            gridViewCodeHistory.Name = "gridViewCodeHistory";
            gridViewCodeHistory.OptionsBehavior.ReadOnly = true;
            gridViewCodeHistory.OptionsCustomization.AllowGroup = false;
            gridViewCodeHistory.OptionsDetail.EnableMasterViewMode = false;
            gridViewCodeHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCodeHistory.OptionsSelection.UseIndicatorForSelection = false;
            gridViewCodeHistory.OptionsView.ShowGroupPanel = false;
            gridViewCodeHistory.OptionsView.ShowIndicator = false;
            gridViewCodeHistory.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewCodeHistory.RowHeight = 25;
            // 
            // colQstStatus
            // 
            resources.ApplyResources(colQstStatus, "colQstStatus");
            colQstStatus.FieldName = "QstStatus";
            colQstStatus.Name = "colQstStatus";
            colQstStatus.OptionsColumn.AllowEdit = false;
            colQstStatus.OptionsColumn.ReadOnly = true;
            // 
            // colAbrechnungsdatum
            // 
            resources.ApplyResources(colAbrechnungsdatum, "colAbrechnungsdatum");
            colAbrechnungsdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            colAbrechnungsdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colAbrechnungsdatum.FieldName = "Abrechnungsdatum";
            colAbrechnungsdatum.Name = "colAbrechnungsdatum";
            colAbrechnungsdatum.OptionsColumn.AllowEdit = false;
            colAbrechnungsdatum.OptionsColumn.ReadOnly = true;
            // 
            // colLohnlaufBezeichung
            // 
            resources.ApplyResources(colLohnlaufBezeichung, "colLohnlaufBezeichung");
            colLohnlaufBezeichung.FieldName = "LohnlaufBezeichung";
            colLohnlaufBezeichung.Name = "colLohnlaufBezeichung";
            colLohnlaufBezeichung.OptionsColumn.AllowEdit = false;
            colLohnlaufBezeichung.OptionsColumn.ReadOnly = true;
            // 
            // colQstCode
            // 
            resources.ApplyResources(colQstCode, "colQstCode");
            colQstCode.FieldName = "QstCode";
            colQstCode.Name = "colQstCode";
            colQstCode.OptionsColumn.AllowEdit = false;
            colQstCode.OptionsColumn.ReadOnly = true;
            // 
            // colKinder
            // 
            resources.ApplyResources(colKinder, "colKinder");
            colKinder.FieldName = "Kinder";
            colKinder.Name = "colKinder";
            colKinder.OptionsColumn.AllowEdit = false;
            colKinder.OptionsColumn.ReadOnly = true;
            // 
            // colPLZ
            // 
            resources.ApplyResources(colPLZ, "colPLZ");
            colPLZ.FieldName = "PLZ";
            colPLZ.Name = "colPLZ";
            colPLZ.OptionsColumn.AllowEdit = false;
            colPLZ.OptionsColumn.ReadOnly = true;
            // 
            // colOrt
            // 
            resources.ApplyResources(colOrt, "colOrt");
            colOrt.FieldName = "Ort";
            colOrt.Name = "colOrt";
            colOrt.OptionsColumn.AllowEdit = false;
            colOrt.OptionsColumn.ReadOnly = true;
            // 
            // colKanton1
            // 
            resources.ApplyResources(colKanton1, "colKanton1");
            colKanton1.FieldName = "Kanton";
            colKanton1.Name = "colKanton1";
            colKanton1.OptionsColumn.AllowEdit = false;
            colKanton1.OptionsColumn.ReadOnly = true;
            // 
            // colCHTage
            // 
            resources.ApplyResources(colCHTage, "colCHTage");
            colCHTage.FieldName = "CHTage";
            colCHTage.Name = "colCHTage";
            colCHTage.OptionsColumn.AllowEdit = false;
            colCHTage.OptionsColumn.ReadOnly = true;
            // 
            // colNachzahlungAlsKorr
            // 
            resources.ApplyResources(colNachzahlungAlsKorr, "colNachzahlungAlsKorr");
            colNachzahlungAlsKorr.ColumnEdit = repositoryItemCheckEditNzAlsKorr;
            colNachzahlungAlsKorr.FieldName = "NachzahlungAlsKorr";
            colNachzahlungAlsKorr.Name = "colNachzahlungAlsKorr";
            colNachzahlungAlsKorr.OptionsColumn.AllowEdit = false;
            colNachzahlungAlsKorr.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditNzAlsKorr
            // 
            resources.ApplyResources(repositoryItemCheckEditNzAlsKorr, "repositoryItemCheckEditNzAlsKorr");
            repositoryItemCheckEditNzAlsKorr.Name = "repositoryItemCheckEditNzAlsKorr";
            // 
            // colNebenerwerb
            // 
            resources.ApplyResources(colNebenerwerb, "colNebenerwerb");
            colNebenerwerb.ColumnEdit = repositoryItemCheckEditNebenerwerb;
            colNebenerwerb.FieldName = "Nebenerwerb";
            colNebenerwerb.Name = "colNebenerwerb";
            colNebenerwerb.OptionsColumn.AllowEdit = false;
            colNebenerwerb.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditNebenerwerb
            // 
            resources.ApplyResources(repositoryItemCheckEditNebenerwerb, "repositoryItemCheckEditNebenerwerb");
            repositoryItemCheckEditNebenerwerb.Name = "repositoryItemCheckEditNebenerwerb";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                barHist});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControlHist);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItemHistAdd});
            barManager1.MaxItemId = 10;
            // 
            // barHist
            // 
            barHist.BarName = "Custom Hist";
            barHist.DockCol = 0;
            barHist.DockRow = 0;
            barHist.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barHist.FloatLocation = new System.Drawing.Point(1394, 885);
            barHist.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemHistAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            barHist.OptionsBar.AllowQuickCustomization = false;
            barHist.OptionsBar.DisableClose = true;
            barHist.OptionsBar.DisableCustomization = true;
            barHist.OptionsBar.DrawBorder = false;
            barHist.OptionsBar.DrawDragBorder = false;
            barHist.OptionsBar.UseWholeRow = true;
            barHist.StandaloneBarDockControl = standaloneBarDockControlHist;
            resources.ApplyResources(barHist, "barHist");
            // 
            // barButtonItemHistAdd
            // 
            resources.ApplyResources(barButtonItemHistAdd, "barButtonItemHistAdd");
            barButtonItemHistAdd.Id = 8;
            barButtonItemHistAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemHistAdd.ImageOptions.SvgImage");
            barButtonItemHistAdd.Name = "barButtonItemHistAdd";
            // 
            // standaloneBarDockControlHist
            // 
            resources.ApplyResources(standaloneBarDockControlHist, "standaloneBarDockControlHist");
            standaloneBarDockControlHist.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControlHist.Appearance.Options.UseBackColor = true;
            standaloneBarDockControlHist.CausesValidation = false;
            standaloneBarDockControlHist.Manager = barManager1;
            standaloneBarDockControlHist.Name = "standaloneBarDockControlHist";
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
            // barMutationen
            // 
            barMutationen.BarName = "Custom Mutationen";
            barMutationen.DockCol = 0;
            barMutationen.DockRow = 0;
            barMutationen.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barMutationen.FloatLocation = new System.Drawing.Point(1357, 762);
            barMutationen.OptionsBar.AllowQuickCustomization = false;
            barMutationen.OptionsBar.DisableClose = true;
            barMutationen.OptionsBar.DisableCustomization = true;
            barMutationen.OptionsBar.DrawBorder = false;
            barMutationen.OptionsBar.DrawDragBorder = false;
            barMutationen.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barMutationen, "barMutationen");
            // 
            // barKorr
            // 
            barKorr.BarName = "CustomKorr";
            barKorr.DockCol = 0;
            barKorr.DockRow = 0;
            barKorr.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barKorr.FloatLocation = new System.Drawing.Point(660, 962);
            barKorr.OptionsBar.AllowQuickCustomization = false;
            barKorr.OptionsBar.DisableClose = true;
            barKorr.OptionsBar.DisableCustomization = true;
            barKorr.OptionsBar.DrawBorder = false;
            barKorr.OptionsBar.DrawDragBorder = false;
            barKorr.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barKorr, "barKorr");
            // 
            // separatorControl3
            // 
            resources.ApplyResources(separatorControl3, "separatorControl3");
            separatorControl3.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl3.Name = "separatorControl3";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Click += new System.EventHandler(simpleButtonClose_Click);
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // EmplQSTHistForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlTitle);
            Controls.Add(simpleButtonClose);
            Controls.Add(separatorControl3);
            Controls.Add(standaloneBarDockControlHist);
            Controls.Add(searchControlHist);
            Controls.Add(simpleButtonCustHist);
            Controls.Add(simpleButtonRefreshHist);
            Controls.Add(gridRowCountControlHist);
            Controls.Add(gridControlCodeHistory);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            Name = "EmplQSTHistForm";
            Load += new System.EventHandler(EmplQSTHistForm_Load);
            ((System.ComponentModel.ISupportInitialize)searchControlHist.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlCodeHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCodeHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditNzAlsKorr).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditNebenerwerb).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
