/*
 * Shows three read-only grids for the employee held in Current: the employee's positions, the
 * history entries of the selected position, and the employee's Ema notifications. Each grid is run
 * by a SimpleGridController that calls a loader method whenever it refreshes. ToUI refreshes all
 * three. Moving the focused row in the position grid refreshes the history grid, whose loader
 * reads that selection, so the history grid always follows the position grid. Ema cells replace
 * raw enum and flag values with display text, and the enum used depends on each row's insurance
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using Commons;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.Properties;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.UIModel;

namespace SM2.Forms.Personal
{
    internal class StelleHistoryForm: ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Both DAOs are resolved from the Bootstrapper once, when the control is built, and are
        /// then reused for every refresh.
        /// </summary>
        private readonly MitarbeiterStelleHistoryDao _historyDao = Bootstrapper.GetInstance<MitarbeiterStelleHistoryDao>();
        private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();
        
        private readonly SimpleGridController<StelleModel> _gridControllerEmployment;
        private readonly SimpleGridController<StelleHistoryModel> _gridControllerHistory;
        private readonly SimpleGridController<Ema> _gridControllerEma;

        private IContainer components;
        private GridControl gridControlHistory;
        private GridView gridViewHistory;
        private GridColumn colAbteilungBezeichnung;
        private GridColumn colEintritt;
        private GridColumn colAustritt;
        private GridColumn colBezeichnung;
        private GridColumn colLohnstatus;
        private GridColumn colPensum;
        private GridControl gridControlStelleHistory;
        private GridView gridViewStelleHistory;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn colHistoryLohnstatus;
        private GridColumn colHistoryPensum;
        private GridColumn colLohnlaufBezeichnung;
        private GridColumn colHistoryLLDatum;
        private GridColumn colHistoryBezeichnung;
        private LabelControl labelControlStandardLohncodes;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonCustomizeColumsHist;
        private SimpleButton simpleButtonRefreshHist;
        private GridRowCountControl gridRowCountControlHist;
        private SimpleButton simpleButtonCustomizeColumsEmpl;
        private SimpleButton simpleButtonRefreshEmpl;
        private GridRowCountControl gridRowCountControlEmpl;
        private LabelControl labelControlChangeLog;
        private SimpleButton simpleButtonEditColMeldungen;
        private SimpleButton simpleButtonRfreshMeldungen;
        private GridRowCountControl gridRowCountControlMeldungen;
        private GridControl gridControlMeldungen;
        private GridView gridViewMeldungen;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn colEmaDate;
        private GridColumn colEmaInsuranceType;
        private GridColumn colEmaType;
        private GridColumn colEmaSubtype;
        private GridColumn colEmaGemeldet;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colEmaTestdata;
        private RepositoryItemTextEdit repositoryItemTextEdit2;


        public StelleHistoryForm()
        {
            InitializeComponent();

            // This controller is built first. While its chain runs, _gridControllerHistory is
            // still null, so the focus handler below uses ?. to skip any focus change raised
            // before the history controller is assigned further down.
            _gridControllerEmployment = new SimpleGridController<StelleModel>(gridControlHistory,
                SessionManager.Current.LoggedInUser.Loginname)
                .RowCountControl(gridRowCountControlEmpl)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsEmpl)
                .RefreshButton(simpleButtonRefreshEmpl)
                .DataSourceAction(LoadData)
                .FocusedRowChangedAction((i, item) =>
                {
                    // Refreshing re-runs LoadHistoryData, which reads the newly focused position,
                    // so the lower grid shows that position's history.
                    _gridControllerHistory?.Refresh();
                })
                .Initialize(true);

            // Feeds the history grid from LoadHistoryData. That method depends on the row
            // currently selected in the position grid.
            _gridControllerHistory = new SimpleGridController<StelleHistoryModel>(gridControlStelleHistory,
                SessionManager.Current.LoggedInUser.Loginname)
                .RowCountControl(gridRowCountControlHist)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsHist)
                .RefreshButton(simpleButtonRefreshHist)
                .DataSourceAction(LoadHistoryData)
                .Initialize(true);

            // The display-text callback runs per cell and only changes the shown text. The bound
            // Ema values are left unchanged, so sorting and grouping still work on the raw values.
            _gridControllerEma = new SimpleGridController<Ema>(gridControlMeldungen,
                SessionManager.Current.LoggedInUser.Loginname)
                .RowCountControl(gridRowCountControlMeldungen)
                .CustomizeColumnsButton(simpleButtonEditColMeldungen)
                .RefreshButton(simpleButtonRfreshMeldungen)
                .DataSourceAction(LoadEma)
                .CustomColumnDisplayText((item, e) =>
                {
                    if (e.Column == colEmaInsuranceType)
                    {
                        e.DisplayText = Commons.Utils.GetDescription(item.InsuranceType);
                    }
                    else if (e.Column == colEmaType)
                    {
                        // The same integer Type is read through a different enum for each
                        // insurance type. For example, an Fak row whose Type is 2 is shown as the
                        // description of (FakChangeType)2. Any insurance type other than Ahv, Fak
                        // or Bvg throws while the cell is drawn.
                        switch (item.InsuranceType)
                        {
                            case EmaType.Ahv:
                                e.DisplayText = Commons.Utils.GetDescription((AhvChangeType)item.Type);
                                break;
                            case EmaType.Fak:
                                e.DisplayText = Commons.Utils.GetDescription((FakChangeType)item.Type);
                                break;
                            case EmaType.Bvg:
                                e.DisplayText = Commons.Utils.GetDescription((BVGChangeType)item.Type);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    else if (e.Column == colEmaSubtype)
                    {
                        // Only Bvg rows read Subtype.Value, so Bvg rows are expected to carry a
                        // Subtype. Rows of other types show empty text whatever Subtype holds.
                        if (item.InsuranceType == EmaType.Bvg)
                        {
                            e.DisplayText = Commons.Utils.GetDescription((BVGEntryType)item.Subtype.Value);
                        } else
                        {
                            e.DisplayText = string.Empty;
                        }
                    }
                    else if (e.Column == colEmaTestdata)
                    {
                        e.DisplayText = item.Testdata ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                    }

                    // This check stands outside the chain above, but each cell belongs to only one
                    // column, so at most one branch sets its text.
                    if (e.Column == colEmaGemeldet)
                    {
                        e.DisplayText = item.Gemeldet ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                    }
                    else
                        return;
                })
               .Initialize(true);
        }

        /// <summary>
        /// The model argument is not read. The loaders take the employee from Current instead.
        /// Positions refresh before history, so the history loader sees the current selection.
        /// </summary>
        public override void ToUI(PersonStelleModel model)
        {
            _gridControllerEmployment.Refresh();
            _gridControllerHistory.Refresh();
            _gridControllerEma.Refresh();
        }

        /// <summary>
        /// The property pattern fails when Current or its Person is null, or when the key is 0. In
        /// all of these cases the grid gets an empty list and the DAO is not called.
        /// </summary>
        private List<Ema> LoadEma()
        {
            return Current switch
            {
                { Person.Key_mitarbeiter: not 0 } => _emaDao.ByEmployee(Current.Person.Key_mitarbeiter),
                _ => []
            };
        }

        /// <summary>
        /// With no position selected, the grid gets an empty list. Otherwise the entries are sorted
        /// by payroll-run date, newest first: entries from runs dated 31.03 and 28.02 appear as
        /// 31.03, then 28.02.
        /// </summary>
        private List<StelleHistoryModel> LoadHistoryData()
        {
            var selected = _gridControllerEmployment.GetSelected();

            if (selected == null)
            {
                return new List<StelleHistoryModel>();
            }

            return _historyDao.ByStelle(selected.Id)
                    .ConvertAll(x => new StelleHistoryModel(x))
                    .OrderByDescending(x => x.Lohnlauf.abrechnungsdatum)
                    .ToList();
        }

        /// <summary>
        /// Uses the same guard as LoadEma. A null person or a key of 0 yields an empty list, and
        /// GetAlleStellen is not called.
        /// </summary>
        private List<StelleModel> LoadData()
        {
            return Current switch
            {
                { Person.Key_mitarbeiter: not 0 } => MitarbeiterStelle
                    .GetAlleStellen(Current.Person.Key_mitarbeiter)
                    .ConvertAll(x => new StelleModel(x)),
                _ => new List<StelleModel>()
            };
        }

        /// <summary>
        /// Moves keyboard focus to the position grid.
        /// </summary>
        public override void ClearFocus()
        {
            gridControlHistory.Focus();
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), not from a
        /// finalizer.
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
        /// Builds the layout. Columns bind to model properties by FieldName, and
        /// "Lohnlauf.abrechnungsdatum" reads a nested property path. The notification view has
        /// GroupCount 1 and a descending sort on the date column, so rows are grouped by date with
        /// the newest group first.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(StelleHistoryForm));
            simpleButtonCustomizeColumsEmpl = new SimpleButton();
            simpleButtonRefreshEmpl = new SimpleButton();
            gridRowCountControlEmpl = new GridRowCountControl();
            labelControlStandardLohncodes = new LabelControl();
            gridControlHistory = new GridControl();
            gridViewHistory = new GridView();
            colAbteilungBezeichnung = new GridColumn();
            colEintritt = new GridColumn();
            colAustritt = new GridColumn();
            colBezeichnung = new GridColumn();
            colLohnstatus = new GridColumn();
            colPensum = new GridColumn();
            simpleButtonCustomizeColumsHist = new SimpleButton();
            simpleButtonRefreshHist = new SimpleButton();
            gridRowCountControlHist = new GridRowCountControl();
            labelControl1 = new LabelControl();
            gridControlStelleHistory = new GridControl();
            gridViewStelleHistory = new GridView();
            colHistoryLohnstatus = new GridColumn();
            colHistoryPensum = new GridColumn();
            colLohnlaufBezeichnung = new GridColumn();
            colHistoryLLDatum = new GridColumn();
            colHistoryBezeichnung = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            labelControlChangeLog = new LabelControl();
            simpleButtonEditColMeldungen = new SimpleButton();
            simpleButtonRfreshMeldungen = new SimpleButton();
            gridRowCountControlMeldungen = new GridRowCountControl();
            gridControlMeldungen = new GridControl();
            gridViewMeldungen = new GridView();
            colEmaDate = new GridColumn();
            colEmaInsuranceType = new GridColumn();
            colEmaType = new GridColumn();
            colEmaSubtype = new GridColumn();
            colEmaGemeldet = new GridColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            colEmaTestdata = new GridColumn();
            repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            ((ISupportInitialize)gridControlHistory).BeginInit();
            ((ISupportInitialize)gridViewHistory).BeginInit();
            ((ISupportInitialize)gridControlStelleHistory).BeginInit();
            ((ISupportInitialize)gridViewStelleHistory).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize)gridControlMeldungen).BeginInit();
            ((ISupportInitialize)gridViewMeldungen).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit4).BeginInit();
            SuspendLayout();
            // simpleButtonCustomizeColumsEmpl
            resources.ApplyResources(simpleButtonCustomizeColumsEmpl, "simpleButtonCustomizeColumsEmpl");
            simpleButtonCustomizeColumsEmpl.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonCustomizeColumsEmpl.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColumsEmpl.ImageOptions.SvgImage");
            simpleButtonCustomizeColumsEmpl.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColumsEmpl.Name = "simpleButtonCustomizeColumsEmpl";
            // simpleButtonRefreshEmpl
            resources.ApplyResources(simpleButtonRefreshEmpl, "simpleButtonRefreshEmpl");
            simpleButtonRefreshEmpl.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRefreshEmpl.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefreshEmpl.ImageOptions.SvgImage");
            simpleButtonRefreshEmpl.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefreshEmpl.Name = "simpleButtonRefreshEmpl";
            // gridRowCountControlEmpl
            resources.ApplyResources(gridRowCountControlEmpl, "gridRowCountControlEmpl");
            gridRowCountControlEmpl.Name = "gridRowCountControlEmpl";
            // labelControlStandardLohncodes
            resources.ApplyResources(labelControlStandardLohncodes, "labelControlStandardLohncodes");
            labelControlStandardLohncodes.Appearance.Font = (Font)resources.GetObject("labelControlStandardLohncodes.Appearance.Font");
            labelControlStandardLohncodes.Appearance.Options.UseFont = true;
            labelControlStandardLohncodes.Name = "labelControlStandardLohncodes";
            // gridControlHistory
            resources.ApplyResources(gridControlHistory, "gridControlHistory");
            gridControlHistory.DataSource = typeof(StelleModel);
            gridControlHistory.MainView = gridViewHistory;
            gridControlHistory.Name = "gridControlHistory";
            gridControlHistory.ViewCollection.AddRange(new BaseView[] { gridViewHistory });
            // gridViewHistory
            gridViewHistory.ColumnPanelRowHeight = 35;
            gridViewHistory.Columns.AddRange(new GridColumn[] { colAbteilungBezeichnung, colEintritt, colAustritt, colBezeichnung, colLohnstatus, colPensum });
            gridViewHistory.GridControl = gridControlHistory;
            gridViewHistory.Name = "gridViewHistory";
            gridViewHistory.OptionsBehavior.ReadOnly = true;
            gridViewHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewHistory.OptionsView.ShowGroupPanel = false;
            gridViewHistory.OptionsView.ShowIndicator = false;
            gridViewHistory.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewHistory.RowHeight = 25;
            // colAbteilungBezeichnung
            resources.ApplyResources(colAbteilungBezeichnung, "colAbteilungBezeichnung");
            colAbteilungBezeichnung.FieldName = "AbteilungBezeichnung";
            colAbteilungBezeichnung.Name = "colAbteilungBezeichnung";
            // colEintritt
            resources.ApplyResources(colEintritt, "colEintritt");
            colEintritt.DisplayFormat.FormatString = "dd.MM.yyyy";
            colEintritt.DisplayFormat.FormatType = FormatType.DateTime;
            colEintritt.FieldName = "Eintritt";
            colEintritt.Name = "colEintritt";
            // colAustritt
            resources.ApplyResources(colAustritt, "colAustritt");
            colAustritt.DisplayFormat.FormatString = "dd.MM.yyyy";
            colAustritt.DisplayFormat.FormatType = FormatType.DateTime;
            colAustritt.FieldName = "Austritt";
            colAustritt.Name = "colAustritt";
            // colBezeichnung
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            // colLohnstatus
            resources.ApplyResources(colLohnstatus, "colLohnstatus");
            colLohnstatus.FieldName = "Lohnstatus";
            colLohnstatus.Name = "colLohnstatus";
            // colPensum
            colPensum.AppearanceCell.Options.UseTextOptions = true;
            colPensum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(colPensum, "colPensum");
            colPensum.FieldName = "Pensum";
            colPensum.Name = "colPensum";
            // simpleButtonCustomizeColumsHist
            resources.ApplyResources(simpleButtonCustomizeColumsHist, "simpleButtonCustomizeColumsHist");
            simpleButtonCustomizeColumsHist.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonCustomizeColumsHist.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColumsHist.ImageOptions.SvgImage");
            simpleButtonCustomizeColumsHist.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColumsHist.Name = "simpleButtonCustomizeColumsHist";
            // simpleButtonRefreshHist
            resources.ApplyResources(simpleButtonRefreshHist, "simpleButtonRefreshHist");
            simpleButtonRefreshHist.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRefreshHist.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefreshHist.ImageOptions.SvgImage");
            simpleButtonRefreshHist.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefreshHist.Name = "simpleButtonRefreshHist";
            // gridRowCountControlHist
            resources.ApplyResources(gridRowCountControlHist, "gridRowCountControlHist");
            gridRowCountControlHist.Name = "gridRowCountControlHist";
            // labelControl1
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Name = "labelControl1";
            // gridControlStelleHistory
            resources.ApplyResources(gridControlStelleHistory, "gridControlStelleHistory");
            gridControlStelleHistory.DataSource = typeof(StelleHistoryModel);
            gridControlStelleHistory.MainView = gridViewStelleHistory;
            gridControlStelleHistory.Name = "gridControlStelleHistory";
            gridControlStelleHistory.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemCheckEdit2 });
            gridControlStelleHistory.ViewCollection.AddRange(new BaseView[] { gridViewStelleHistory });
            // gridViewStelleHistory
            gridViewStelleHistory.ColumnPanelRowHeight = 35;
            gridViewStelleHistory.Columns.AddRange(new GridColumn[] { colHistoryLohnstatus, colHistoryPensum, colLohnlaufBezeichnung, colHistoryLLDatum, colHistoryBezeichnung });
            gridViewStelleHistory.GridControl = gridControlStelleHistory;
            gridViewStelleHistory.Name = "gridViewStelleHistory";
            gridViewStelleHistory.OptionsBehavior.ReadOnly = true;
            gridViewStelleHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStelleHistory.OptionsView.ShowGroupPanel = false;
            gridViewStelleHistory.OptionsView.ShowIndicator = false;
            gridViewStelleHistory.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewStelleHistory.RowHeight = 25;
            resources.ApplyResources(gridViewStelleHistory, "gridViewStelleHistory");
            // colHistoryLohnstatus
            resources.ApplyResources(colHistoryLohnstatus, "colHistoryLohnstatus");
            colHistoryLohnstatus.FieldName = "Lohnstatus";
            colHistoryLohnstatus.Name = "colHistoryLohnstatus";
            colHistoryLohnstatus.OptionsColumn.AllowEdit = false;
            colHistoryLohnstatus.OptionsColumn.ReadOnly = true;
            // colHistoryPensum
            resources.ApplyResources(colHistoryPensum, "colHistoryPensum");
            colHistoryPensum.FieldName = "Pensum";
            colHistoryPensum.Name = "colHistoryPensum";
            colHistoryPensum.OptionsColumn.AllowEdit = false;
            colHistoryPensum.OptionsColumn.ReadOnly = true;
            // colLohnlaufBezeichnung
            resources.ApplyResources(colLohnlaufBezeichnung, "colLohnlaufBezeichnung");
            colLohnlaufBezeichnung.FieldName = "Lohnlauf.bezeichnung";
            colLohnlaufBezeichnung.Name = "colLohnlaufBezeichnung";
            colLohnlaufBezeichnung.OptionsColumn.AllowEdit = false;
            colLohnlaufBezeichnung.OptionsColumn.ReadOnly = true;
            // colHistoryLLDatum
            resources.ApplyResources(colHistoryLLDatum, "colHistoryLLDatum");
            colHistoryLLDatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            colHistoryLLDatum.DisplayFormat.FormatType = FormatType.DateTime;
            colHistoryLLDatum.FieldName = "Lohnlauf.abrechnungsdatum";
            colHistoryLLDatum.Name = "colHistoryLLDatum";
            colHistoryLLDatum.OptionsColumn.AllowEdit = false;
            colHistoryLLDatum.OptionsColumn.ReadOnly = true;
            // colHistoryBezeichnung
            resources.ApplyResources(colHistoryBezeichnung, "colHistoryBezeichnung");
            colHistoryBezeichnung.FieldName = "Bezeichnung";
            colHistoryBezeichnung.Name = "colHistoryBezeichnung";
            colHistoryBezeichnung.OptionsColumn.AllowEdit = false;
            colHistoryBezeichnung.OptionsColumn.ReadOnly = true;
            // repositoryItemCheckEdit1
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // repositoryItemCheckEdit2
            resources.ApplyResources(repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // labelControlChangeLog
            resources.ApplyResources(labelControlChangeLog, "labelControlChangeLog");
            labelControlChangeLog.Appearance.Font = (Font)resources.GetObject("labelControlChangeLog.Appearance.Font");
            labelControlChangeLog.Appearance.Options.UseFont = true;
            labelControlChangeLog.Name = "labelControlChangeLog";
            // simpleButtonEditColMeldungen
            resources.ApplyResources(simpleButtonEditColMeldungen, "simpleButtonEditColMeldungen");
            simpleButtonEditColMeldungen.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonEditColMeldungen.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonEditColMeldungen.ImageOptions.SvgImage");
            simpleButtonEditColMeldungen.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonEditColMeldungen.Name = "simpleButtonEditColMeldungen";
            // simpleButtonRfreshMeldungen
            resources.ApplyResources(simpleButtonRfreshMeldungen, "simpleButtonRfreshMeldungen");
            simpleButtonRfreshMeldungen.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRfreshMeldungen.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRfreshMeldungen.ImageOptions.SvgImage");
            simpleButtonRfreshMeldungen.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRfreshMeldungen.Name = "simpleButtonRfreshMeldungen";
            // gridRowCountControlMeldungen
            resources.ApplyResources(gridRowCountControlMeldungen, "gridRowCountControlMeldungen");
            gridRowCountControlMeldungen.Name = "gridRowCountControlMeldungen";
            // gridControlMeldungen
            resources.ApplyResources(gridControlMeldungen, "gridControlMeldungen");
            gridControlMeldungen.DataSource = typeof(Ema);
            gridControlMeldungen.MainView = gridViewMeldungen;
            gridControlMeldungen.Name = "gridControlMeldungen";
            gridControlMeldungen.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit3, repositoryItemCheckEdit4, repositoryItemTextEdit1, repositoryItemTextEdit2 });
            gridControlMeldungen.ViewCollection.AddRange(new BaseView[] { gridViewMeldungen });
            // gridViewMeldungen
            gridViewMeldungen.ColumnPanelRowHeight = 35;
            gridViewMeldungen.Columns.AddRange(new GridColumn[] { colEmaDate, colEmaInsuranceType, colEmaType, colEmaSubtype, colEmaGemeldet, colEmaTestdata });
            gridViewMeldungen.GridControl = gridControlMeldungen;
            gridViewMeldungen.GroupCount = 1;
            gridViewMeldungen.Name = "gridViewMeldungen";
            gridViewMeldungen.OptionsBehavior.ReadOnly = true;
            gridViewMeldungen.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewMeldungen.OptionsView.ShowIndicator = false;
            gridViewMeldungen.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewMeldungen.RowHeight = 25;
            gridViewMeldungen.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colEmaDate, ColumnSortOrder.Descending) });
            resources.ApplyResources(gridViewMeldungen, "gridViewMeldungen");
            // colEmaDate
            resources.ApplyResources(colEmaDate, "colEmaDate");
            colEmaDate.FieldName = "Date";
            colEmaDate.Name = "colEmaDate";
            colEmaDate.OptionsColumn.AllowEdit = false;
            colEmaDate.OptionsColumn.ReadOnly = true;
            // colEmaInsuranceType
            resources.ApplyResources(colEmaInsuranceType, "colEmaInsuranceType");
            colEmaInsuranceType.FieldName = "InsuranceType";
            colEmaInsuranceType.Name = "colEmaInsuranceType";
            colEmaInsuranceType.OptionsColumn.AllowEdit = false;
            colEmaInsuranceType.OptionsColumn.ReadOnly = true;
            // colEmaType
            resources.ApplyResources(colEmaType, "colEmaType");
            colEmaType.FieldName = "Type";
            colEmaType.Name = "colEmaType";
            colEmaType.OptionsColumn.AllowEdit = false;
            colEmaType.OptionsColumn.ReadOnly = true;
            // colEmaSubtype
            resources.ApplyResources(colEmaSubtype, "colEmaSubtype");
            colEmaSubtype.FieldName = "Subtype";
            colEmaSubtype.Name = "colEmaSubtype";
            colEmaSubtype.OptionsColumn.AllowEdit = false;
            colEmaSubtype.OptionsColumn.ReadOnly = true;
            // colEmaGemeldet
            resources.ApplyResources(colEmaGemeldet, "colEmaGemeldet");
            colEmaGemeldet.ColumnEdit = repositoryItemTextEdit1;
            colEmaGemeldet.FieldName = "Gemeldet";
            colEmaGemeldet.Name = "colEmaGemeldet";
            colEmaGemeldet.OptionsColumn.AllowEdit = false;
            colEmaGemeldet.OptionsColumn.ReadOnly = true;
            // repositoryItemTextEdit1
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // colEmaTestdata
            resources.ApplyResources(colEmaTestdata, "colEmaTestdata");
            colEmaTestdata.ColumnEdit = repositoryItemTextEdit2;
            colEmaTestdata.FieldName = "Testdata";
            colEmaTestdata.Name = "colEmaTestdata";
            colEmaTestdata.OptionsColumn.AllowEdit = false;
            colEmaTestdata.OptionsColumn.ReadOnly = true;
            // repositoryItemTextEdit2
            resources.ApplyResources(repositoryItemTextEdit2, "repositoryItemTextEdit2");
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // repositoryItemCheckEdit3
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // repositoryItemCheckEdit4
            repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // StelleHistoryForm
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControlMeldungen);
            Controls.Add(simpleButtonCustomizeColumsEmpl);
            Controls.Add(simpleButtonEditColMeldungen);
            Controls.Add(simpleButtonRfreshMeldungen);
            Controls.Add(simpleButtonRefreshEmpl);
            Controls.Add(gridRowCountControlMeldungen);
            Controls.Add(labelControlStandardLohncodes);
            Controls.Add(labelControlChangeLog);
            Controls.Add(gridRowCountControlEmpl);
            Controls.Add(simpleButtonCustomizeColumsHist);
            Controls.Add(gridControlHistory);
            Controls.Add(simpleButtonRefreshHist);
            Controls.Add(labelControl1);
            Controls.Add(gridRowCountControlHist);
            Controls.Add(gridControlStelleHistory);
            Name = "StelleHistoryForm";
            ((ISupportInitialize)gridControlHistory).EndInit();
            ((ISupportInitialize)gridViewHistory).EndInit();
            ((ISupportInitialize)gridControlStelleHistory).EndInit();
            ((ISupportInitialize)gridViewStelleHistory).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize)gridControlMeldungen).EndInit();
            ((ISupportInitialize)gridViewMeldungen).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit3).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
