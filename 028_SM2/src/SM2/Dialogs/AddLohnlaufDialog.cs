/*
 * Shows payroll runs in a read-only grid, grouped by year and sorted newest first, and lets the
 * user add a new run or edit an existing one. On Load a grid controller is built and wired to the
 * grid, search box, row counter and buttons; it fetches rows through LoadData and sends edit
 * clicks to DoEdit. ToUI fills the template cache and refreshes, and the template column reads
 * names from that cache. ToUI uses the controller created in Load, so it must be called after Load
 * has run. Add and edit each open LohnlaufEditDialog and, on OK, save through the Lohnlauf DAO and
 * refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using SpezLohnlaufTemplate = SM2.BIZ.Model.SpezLohnlaufTemplate;
namespace SM2.Dialogs {

    internal class AddLohnlaufDialog : XtraForm {


        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private SearchControl searchControl1;
        private GridControl gridControlLL;
        private GridView gridViewLL;
        private GridColumn gridColumnJahr;
        private GridColumn gridColumnAbrechnungsdatum;
        private GridColumn gridColumnKürzel0;
        private GridColumn gridColumnBez0;
        private GridColumn gridColumnKey;
        private GridColumn gridColumnFix;
        private GridColumn gridColumnValuta;
        private GridColumn gridColumnFibu;
        private GridColumn gridColumnUnterschrift;
        private GridColumn gridColumnTyp;
        private GridColumn gridColumnTemplate;
        private DragDropEvents dragDropEvents1;
        private GridColumn gridColumnKürzel1;
        private GridColumn gridColumnKürzel2;
        private GridColumn gridColumnKürzel3;
        private GridColumn gridColumnBez1;
        private GridColumn gridColumnBez2;
        private GridColumn gridColumnBez3;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SeparatorControl separatorControl1;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        public AddLohnlaufDialog() {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The DesignMode check keeps the designer from reaching SessionManager and the DAOs. The
        /// builder chain registers every callback before Initialize(true) runs.
        /// </summary>
        private void LohnlaufplanungForm_Load(object sender, EventArgs args) {
            if (DesignMode) {
                return;
            }

            _gridController = (GridWithActionsController<LohnlaufUIModel>)new GridWithActionsController<LohnlaufUIModel>(gridControlLL,
                    SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEdit, DoEdit)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKürzel())
                .DataSourceAction(LoadData)
                .FocusedRowChangedAction((i, item) => {
                    // Edit is enabled only when the focused handle is a real data row and
                    // Lohnlauf.HatJahresDaten reports no year data for it. Group rows and invalid
                    // handles fall through and disable it.
                    if (gridViewLL.IsValidRowHandle(i) && !gridViewLL.IsGroupRow(i)) {
                        if (gridViewLL.GetRow(i) is LohnlaufUIModel row) {
                            barButtonItemEdit.Enabled = !Lohnlauf.HatJahresDaten(row.key_Lohnlauf);
                            return;
                        }
                    }

                    barButtonItemEdit.Enabled = false;
                })
                .CustomColumnDisplayText(
                    (item, e) => {
                        // Only the type and template columns get custom text. A template key that
                        // is missing from _templates keeps the grid's default text, which is the
                        // raw key value.
                        if (e.Column == gridColumnTyp) {
                            e.DisplayText = GetDisplayTyp(item, item.lohnlauftyp);
                        }

                        if (e.Column == gridColumnTemplate) {
                            if (item.fk_lohnlauf_template != null) {
                                if (_templates.TryGetValue(item.fk_lohnlauf_template.Value, out var items)) {
                                    e.DisplayText =
                                        GetTemplateName(items, Commons.CultureInfoProvider.GetCurrent().Language);
                                }
                            }
                        }
                    })


                .RowStyleFunction((item, e) => {
                    // Active runs (aktiv == 1) are painted light green; group rows are skipped so
                    // their headers keep the normal look.
                    if (!gridViewLL.IsGroupRow(e.RowHandle) && item.aktiv == 1) {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1).RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize(true);
        }

        /// <summary>
        /// A fresh XPO session is opened for each load and disposed after the list is built.
        /// Descending order on a nullable date puts runs without a billing date last, although the
        /// grid's own SortInfo still decides the displayed order.
        /// </summary>
        private List<LohnlaufUIModel> LoadData() {
            using (var currentSession = new DevExpress.Xpo.Session()) {
                var lohnlaufList =
                    _lohnlaufDao.GetList(currentSession).ConvertAll(x => new LohnlaufUIModel(x));

                return lohnlaufList.OrderByDescending(x => x.abrechnungsdatum).ToList();
            }
        }
        private GridWithActionsController<LohnlaufUIModel> _gridController;
        private readonly SpezLohnlaufTemplateDao _spezLohnlaufTemplateDao = Bootstrapper.GetInstance<SpezLohnlaufTemplateDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        /// <summary>
        /// Keyed by template Id. It stays empty until ToUI runs, so the template column shows raw
        /// keys before that.
        /// </summary>
        private Dictionary<int, SpezLohnlaufTemplate> _templates = new Dictionary<int, SpezLohnlaufTemplate>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// ToDictionary throws ArgumentException if two templates share an Id. The refresh makes
        /// the grid redraw with the new names.
        /// </summary>
        public void ToUI(LohnlaufPlanungModel model) {

            _templates = _spezLohnlaufTemplateDao.GetModels().ToDictionary(x => x.Id);
            _gridController.Refresh();
        }

        /// <summary>
        /// Maps a missing date to DateTime.MinValue, so null becomes 01.01.0001 in the struct.
        /// </summary>
        private DateTime GetMinDateIfNull(DateTime? dateTime)
        {
            return !dateTime.HasValue ? DateTime.MinValue : dateTime.Value;
        }

        /// <summary>
        /// Copies the UI model field by field into the struct, turning each nullable date into
        /// MinValue through GetMinDateIfNull. The template key fk_lohnlauf_template goes into
        /// fk_template.
        /// </summary>
        private LohnLaufStruct ConvertLL(LohnlaufUIModel source)
        {
            return new LohnLaufStruct
            {
                key_Lohnlauf = source.key_Lohnlauf,
                Kürzel0 = source.Kürzel0,
                Kürzel1 = source.Kürzel1,
                Kürzel2 = source.Kürzel2,
                Kürzel3 = source.Kürzel3,
                Bezeichnung0 = source.Bezeichnung0,
                Bezeichnung1 = source.Bezeichnung1,
                Bezeichnung2 = source.Bezeichnung2,
                Bezeichnung3 = source.Bezeichnung3,
                betrifftdatum = GetMinDateIfNull(source.betrifftdatum),
                abrechnungsdatum = GetMinDateIfNull(source.abrechnungsdatum),
                unterschriftsdatum = GetMinDateIfNull(source.unterschriftsdatum),
                valutadatum = GetMinDateIfNull(source.valutadatum),
                berechnet_am = GetMinDateIfNull(source.berechnet_am),
                berechnet_von = source.berechnet_von,
                erfasstAm = GetMinDateIfNull(source.erfasstAm),
                erfasstVon = source.erfasstVon,
                fibudatum = GetMinDateIfNull(source.fibudatum),
                aktiv = source.aktiv,
                gesperrt = source.gesperrt,
                visible = source.visible,
                sortkey = source.sortkey,
                lohncode = source.lohncode,
                fixdatum = GetMinDateIfNull(source.fixdatum),
                fk_jahr = source.fk_jahr,
                fk_eigenelohnlaeufe = source.fk_eigenelohnlaeufe,
                lohnlauftyp = source.lohnlauftyp,
                fk_JahrDate = source.fk_JahrDate,
                fk_template = source.fk_lohnlauf_template,
            };
        }

        /// <summary>
        /// A Planung run with a template shows the special-run text, and one without a template
        /// shows the default text. Jahresabschluss has its own text, and any other type also gets
        /// the default. A null model counts as having no template.
        /// </summary>
        private string GetDisplayTyp(LohnlaufUIModel model, Lohnlauf.LohnlaufTyp typ) {
            switch (typ) {
                case Lohnlauf.LohnlaufTyp.Planung:
                    if (model?.fk_lohnlauf_template == null) {
                        return Resources.LohnlaufplanungForm_GetDisplayTyp_Default;
                    }
                    else {
                        return Resources.LohnlaufplanungForm_GetDisplayTyp_Speziallohnlauf;
                    }
                case Lohnlauf.LohnlaufTyp.Jahresabschluss:
                    return Resources.LohnlaufplanungForm_GetDisplayTyp_Jahresabschluss;
                default: return Resources.LohnlaufplanungForm_GetDisplayTyp_Default;
            }
        }

        /// <summary>
        /// The language chooses the name slot: de uses Name0, fr Name1, it Name2 and en Name3. Any
        /// other language throws, and a null template yields an empty string.
        /// </summary>
        private string GetTemplateName(SpezLohnlaufTemplate template, Commons.Language language) {
            if (template == null) {
                return string.Empty;
            }
            switch (language) {
                case Commons.Language.de: return DeletedDecorator(template.Name0, template.Deleted);
                case Commons.Language.fr: return DeletedDecorator(template.Name1, template.Deleted);
                case Commons.Language.it: return DeletedDecorator(template.Name2, template.Deleted);
                case Commons.Language.en: return DeletedDecorator(template.Name3, template.Deleted);
                default: throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }
        }

        /// <summary>
        /// Appends the localized deleted marker when the flag is set, so a deleted template named
        /// "A" shows "A" followed by that suffix. A null name with the flag set gives the suffix
        /// alone, because string concatenation treats null as empty.
        /// </summary>
        private string DeletedDecorator(string name, bool deleted) {
            string result = name;
            if (deleted) {
                result += Resources.LohnlaufplanungForm_DeletedDecorator__Gelöscht_;
            }

            return result;
        }

        /// <summary>
        /// Cancelling the dialog leaves everything unchanged. On OK the edited model is converted
        /// and saved, and the grid is reloaded. The aktiv and abrechnungsdatum checks read
        /// selected, the row object handed to the dialog. Lohnlauf.ResetAbrechnungsDatum is called
        /// only when that run is active and has a billing date.
        /// </summary>
        private void DoEdit(LohnlaufUIModel selected) {

            var editDialog = new LohnlaufEditDialog { Lohnlauf = selected };
            if (editDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _lohnlaufDao.Save(editDialog.Lohnlauf.Convert());
            _gridController.Refresh();
            if (selected.aktiv != 1)
            {
                return;
            }

            if (selected.abrechnungsdatum == null)
            {
                return;
            }

            Lohnlauf.ResetAbrechnungsDatum();

        }

        /// <summary>
        /// A new run is prepared from the DAO's next payroll date and opened in the same edit
        /// dialog. Only on OK is it passed to AddSalaryCycle, which is a different call from the
        /// Save that edits use, and then the grid refreshes.
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e) {
            DateTime nextLlDate = _lohnlaufDao.GetNextLLDate();
            LohnLaufStruct newLl = _lohnlaufDao.CreateLL(nextLlDate);

            var editDialog = new LohnlaufEditDialog { Lohnlauf = new LohnlaufUIModel(newLl) };
            if (editDialog.ShowDialog() != DialogResult.OK) {
                return;
            }

            _lohnlaufDao.AddSalaryCycle(editDialog.Lohnlauf.Convert());
            _gridController.Refresh();

        }

        /// <summary>
        /// The button is also the form's CancelButton and carries DialogResult.Cancel, so Escape
        /// ends up here too.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// As the AcceptButton, this also runs when Enter is pressed.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The container owns designer components such as the bar manager and the drag-drop events,
        /// so disposing it releases them together.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load handler, the OK, Cancel and Add click handlers, and the search box's
        /// client grid. The edit bar item gets no click handler here, because EditAction in Load
        /// binds it to DoEdit. BeginInit and EndInit bracket the setup so the grid and bars apply
        /// their settings in a single pass.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AddLohnlaufDialog));
            searchControl1 = new SearchControl();
            gridControlLL = new GridControl();
            gridViewLL = new GridView();
            gridColumnKey = new GridColumn();
            gridColumnJahr = new GridColumn();
            gridColumnAbrechnungsdatum = new GridColumn();
            gridColumnKürzel0 = new GridColumn();
            gridColumnKürzel1 = new GridColumn();
            gridColumnKürzel2 = new GridColumn();
            gridColumnKürzel3 = new GridColumn();
            gridColumnBez0 = new GridColumn();
            gridColumnBez1 = new GridColumn();
            gridColumnBez2 = new GridColumn();
            gridColumnBez3 = new GridColumn();
            gridColumnFix = new GridColumn();
            gridColumnValuta = new GridColumn();
            gridColumnFibu = new GridColumn();
            gridColumnUnterschrift = new GridColumn();
            gridColumnTyp = new GridColumn();
            gridColumnTemplate = new GridColumn();
            dragDropEvents1 = new DragDropEvents(components);
            simpleButtonCustomizeColums = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            gridRowCountControl1 = new GridRowCountControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemAdd = new BarButtonItem();
            barButtonItemEdit = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            separatorControl1 = new SeparatorControl();
            simpleButtonOK = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            ((ISupportInitialize)gridControlLL).BeginInit();
            ((ISupportInitialize)gridViewLL).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            SuspendLayout();
            // 
            // searchControl1
            // 
            searchControl1.Client = gridControlLL;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] {
                new ClearButton(),
                new SearchButton()});
            searchControl1.Properties.Client = gridControlLL;
            // 
            // gridControlLL
            // 
            resources.ApplyResources(gridControlLL, "gridControlLL");
            gridControlLL.MainView = gridViewLL;
            gridControlLL.Name = "gridControlLL";
            gridControlLL.ViewCollection.AddRange(new BaseView[] {
                gridViewLL});
            // 
            // gridViewLL
            // 
            gridViewLL.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewLL.Appearance.ViewCaption.Options.UseFont = true;
            gridViewLL.ColumnPanelRowHeight = 40;
            gridViewLL.Columns.AddRange(new GridColumn[] {
                gridColumnKey,
                gridColumnJahr,
                gridColumnAbrechnungsdatum,
                gridColumnKürzel0,
                gridColumnKürzel1,
                gridColumnKürzel2,
                gridColumnKürzel3,
                gridColumnBez0,
                gridColumnBez1,
                gridColumnBez2,
                gridColumnBez3,
                gridColumnFix,
                gridColumnValuta,
                gridColumnFibu,
                gridColumnUnterschrift,
                gridColumnTyp,
                gridColumnTemplate});
            gridViewLL.GridControl = gridControlLL;
            gridViewLL.GroupCount = 1;
            gridViewLL.Name = "gridViewLL";
            gridViewLL.OptionsBehavior.Editable = false;
            gridViewLL.OptionsDetail.EnableMasterViewMode = false;
            gridViewLL.OptionsMenu.EnableColumnMenu = false;
            gridViewLL.OptionsMenu.EnableFooterMenu = false;
            gridViewLL.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewLL.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewLL.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewLL.OptionsView.ShowIndicator = false;
            gridViewLL.RowHeight = 25;
            gridViewLL.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(gridColumnJahr, ColumnSortOrder.Descending),
                new GridColumnSortInfo(gridColumnAbrechnungsdatum, ColumnSortOrder.Descending)});
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(gridColumnKey, "gridColumnKey");
            gridColumnKey.FieldName = "Id";
            gridColumnKey.Name = "gridColumnKey";
            gridColumnKey.OptionsColumn.AllowEdit = false;
            gridColumnKey.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnJahr
            // 
            resources.ApplyResources(gridColumnJahr, "gridColumnJahr");
            gridColumnJahr.FieldName = "fk_JahrDate";
            gridColumnJahr.Name = "gridColumnJahr";
            gridColumnJahr.OptionsColumn.AllowEdit = false;
            gridColumnJahr.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAbrechnungsdatum
            // 
            resources.ApplyResources(gridColumnAbrechnungsdatum, "gridColumnAbrechnungsdatum");
            gridColumnAbrechnungsdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridColumnAbrechnungsdatum.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnAbrechnungsdatum.FieldName = "abrechnungsdatum";
            gridColumnAbrechnungsdatum.Name = "gridColumnAbrechnungsdatum";
            gridColumnAbrechnungsdatum.OptionsColumn.AllowEdit = false;
            gridColumnAbrechnungsdatum.OptionsColumn.ReadOnly = true;
            gridColumnAbrechnungsdatum.SortMode = ColumnSortMode.Value;
            // 
            // gridColumnKürzel0
            // 
            resources.ApplyResources(gridColumnKürzel0, "gridColumnKürzel0");
            gridColumnKürzel0.FieldName = "Kürzel0";
            gridColumnKürzel0.Name = "gridColumnKürzel0";
            gridColumnKürzel0.OptionsColumn.AllowEdit = false;
            gridColumnKürzel0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel1
            // 
            resources.ApplyResources(gridColumnKürzel1, "gridColumnKürzel1");
            gridColumnKürzel1.FieldName = "Kürzel1";
            gridColumnKürzel1.Name = "gridColumnKürzel1";
            gridColumnKürzel1.OptionsColumn.AllowEdit = false;
            gridColumnKürzel1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel2
            // 
            resources.ApplyResources(gridColumnKürzel2, "gridColumnKürzel2");
            gridColumnKürzel2.FieldName = "Kürzel2";
            gridColumnKürzel2.Name = "gridColumnKürzel2";
            gridColumnKürzel2.OptionsColumn.AllowEdit = false;
            gridColumnKürzel2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel3
            // 
            resources.ApplyResources(gridColumnKürzel3, "gridColumnKürzel3");
            gridColumnKürzel3.FieldName = "Kürzel3";
            gridColumnKürzel3.Name = "gridColumnKürzel3";
            gridColumnKürzel3.OptionsColumn.AllowEdit = false;
            gridColumnKürzel3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez0
            // 
            resources.ApplyResources(gridColumnBez0, "gridColumnBez0");
            gridColumnBez0.FieldName = "Bezeichnung0";
            gridColumnBez0.Name = "gridColumnBez0";
            gridColumnBez0.OptionsColumn.AllowEdit = false;
            gridColumnBez0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez1
            // 
            resources.ApplyResources(gridColumnBez1, "gridColumnBez1");
            gridColumnBez1.FieldName = "Bezeichnung1";
            gridColumnBez1.Name = "gridColumnBez1";
            gridColumnBez1.OptionsColumn.AllowEdit = false;
            gridColumnBez1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez2
            // 
            resources.ApplyResources(gridColumnBez2, "gridColumnBez2");
            gridColumnBez2.FieldName = "Bezeichnung2";
            gridColumnBez2.Name = "gridColumnBez2";
            gridColumnBez2.OptionsColumn.AllowEdit = false;
            gridColumnBez2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez3
            // 
            resources.ApplyResources(gridColumnBez3, "gridColumnBez3");
            gridColumnBez3.FieldName = "Bezeichnung3";
            gridColumnBez3.Name = "gridColumnBez3";
            gridColumnBez3.OptionsColumn.AllowEdit = false;
            gridColumnBez3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFix
            // 
            resources.ApplyResources(gridColumnFix, "gridColumnFix");
            gridColumnFix.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridColumnFix.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnFix.FieldName = "fixdatum";
            gridColumnFix.Name = "gridColumnFix";
            gridColumnFix.OptionsColumn.AllowEdit = false;
            gridColumnFix.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnValuta
            // 
            resources.ApplyResources(gridColumnValuta, "gridColumnValuta");
            gridColumnValuta.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridColumnValuta.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnValuta.FieldName = "valutadatum";
            gridColumnValuta.Name = "gridColumnValuta";
            gridColumnValuta.OptionsColumn.AllowEdit = false;
            gridColumnValuta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFibu
            // 
            resources.ApplyResources(gridColumnFibu, "gridColumnFibu");
            gridColumnFibu.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridColumnFibu.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnFibu.FieldName = "fibudatum";
            gridColumnFibu.Name = "gridColumnFibu";
            gridColumnFibu.OptionsColumn.AllowEdit = false;
            gridColumnFibu.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnUnterschrift
            // 
            resources.ApplyResources(gridColumnUnterschrift, "gridColumnUnterschrift");
            gridColumnUnterschrift.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridColumnUnterschrift.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnUnterschrift.FieldName = "unterschriftsdatum";
            gridColumnUnterschrift.Name = "gridColumnUnterschrift";
            gridColumnUnterschrift.OptionsColumn.AllowEdit = false;
            gridColumnUnterschrift.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTyp
            // 
            resources.ApplyResources(gridColumnTyp, "gridColumnTyp");
            gridColumnTyp.FieldName = "lohnlauftyp";
            gridColumnTyp.Name = "gridColumnTyp";
            gridColumnTyp.OptionsColumn.AllowEdit = false;
            gridColumnTyp.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTemplate
            // 
            resources.ApplyResources(gridColumnTemplate, "gridColumnTemplate");
            gridColumnTemplate.FieldName = "fk_lohnlauf_template";
            gridColumnTemplate.Name = "gridColumnTemplate";
            gridColumnTemplate.OptionsColumn.AllowEdit = false;
            gridColumnTemplate.OptionsColumn.ReadOnly = true;
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
                bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItemAdd,
                barButtonItemEdit});
            barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(415, 242);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemAdd, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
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
            barButtonItemAdd.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            barButtonItemAdd.ItemClick += barButtonItemAdd_ItemClick;
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 1;
            barButtonItemEdit.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
            barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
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
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // AddLohnlaufDialog
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(gridControlLL);
            Controls.Add(searchControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            Name = "AddLohnlaufDialog";
            Load += LohnlaufplanungForm_Load;
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ((ISupportInitialize)gridControlLL).EndInit();
            ((ISupportInitialize)gridViewLL).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
