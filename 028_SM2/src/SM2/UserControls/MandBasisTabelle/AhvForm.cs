/*
 * Edits the AHV data of one VersicherungModel. A history lookup selects a VersHistory entry. For
 * that entry the control shows a Verwaltungskosten value and two grids: FirmaVersicherungData rows
 * and DynAhv rows with LohnAb/LohnBis and AnM/AnW/AgM/AgW values. ToUI stores the model, applies
 * the config switch and fills the lookup; picking a history reloads the value and both grids. The
 * grids run through GridWithActionsController instances that are created in the Load handler, so
 * Load must run before ToUI or the Refresh calls find null controllers. Insert and edit open
 * dialogs whose field flags come from the Is...Editable helpers, which weigh the latest timeline,
 * the archived flag, fixed row positions and calculation use.
 */
namespace SM2.UserControls.MandBasisTabelle
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Commons;
    using Commons.Exceptions;
    using CommonsUI;
    using CommonsUI.Controllers.Grid;
    using CommonsUI.Decorators;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Payroll.Model;
    using SM2.BIZ;
    using SM2.BIZ.Dao;
    using SM2.BIZ.ioc;
    using SM2.BIZ.Model;
    using SM2.Dialogs;
    using SM2.Dialogs.MandBasisTabelle;
    using VersDataEditDialog = SM2.Dialogs.MandBasisTabelle.VersDataEditDialog;
    using SM2.Properties;

    internal class AhvForm : VersicherungControlBase
    {
        /// <summary>
        /// Maps a DynAhv grid column to the row handles whose cells are greyed, blanked and locked
        /// in the edit dialog; filled in InitDecorators once the columns exist.
        /// </summary>
        private Dictionary<GridColumn, List<int>> _disabledCells;
        /// <summary>
        /// Model passed to the last ToUI call; LoadAndSelectHistory and the calculation check in
        /// IsValueEditable read it.
        /// </summary>
        private VersicherungModel _model;

        /// <summary>
        /// Holds the central-service flag that the override toggle shows inverted.
        /// </summary>
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        //Ein Pointer auf die DAOs
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();

        //den VersicherungsHistory Service
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        /// <summary>
        /// DAO for the DynAhv rows and for the Verwaltungskosten value stored per history id.
        /// </summary>
        private readonly DynAHV _dynAhvDao = Bootstrapper.GetInstance<DynAHV>();
        /// <summary>
        /// Answers whether a code or value is used in a calculation or elsewhere, which locks
        /// fields in the edit dialogs.
        /// </summary>
        private readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        /// <summary>
        /// Data-source indexes 0 to 4 of the FirmaVersicherungData grid: their description is
        /// locked, and their value is locked too when that row is in a calculation and its value is
        /// not zero. IsCodeEditable applies the same indexes to the DynAhv list.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int> { 0, 1, 2, 3, 4 };
        /// <summary>
        /// Data-source indexes 0 to 2 of the DynAhv grid, whose rows cannot be deleted.
        /// </summary>
        private readonly List<int> _dynFakWriteProtectedRows = new List<int> { 0, 1, 2};
        /// <summary>
        /// Created in AhvForm_Load; it stays null in design mode and before Load.
        /// </summary>
        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        private GridWithActionsController<DynAhv> _gridControllerDynData;
        private IContainer components;
        private PanelControl panelControl1;
        private LabelControl labelControlFrom;
        private SimpleButton simpleButtonEdit;
        private LookUpEdit lookUpEditHistory;
        private GridControl gridControlVersData;
        private GridView gridViewVersData;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControlDynAhv;
        private GridView gridViewDynAhv;
        private GridColumn colCode;
        private GridColumn colBezeichnung0;
        private GridColumn colBezeichnung1;
        private GridColumn colBezeichnung2;
        private GridColumn colBezeichnung3;
        private GridColumn colLohnAb;
        private GridColumn colLohnBis;
        private GridColumn colAnM;
        private GridColumn colAnW;
        private GridColumn colAgM;
        private GridColumn colAgW;
        private GridColumn colBemerkung0;
        private GridColumn colBemerkung1;
        private GridColumn colBemerkung2;
        private GridColumn colBemerkung3;
        private GridColumn colZeile;
        private LabelControl labelControlJahresabschlussTT;
        private LabelControl labelControlVK;
        /// <summary>
        /// Verwaltungskosten editor; the designer caps it at 100, and every change is written
        /// straight to the DAO.
        /// </summary>
        private SpinEdit spinEditVK;
        private GridColumn colBezeichnung01;
        private GridColumn colBezeichnung11;
        private GridColumn colBezeichnung21;
        private GridColumn colBezeichnung31;
        private GridColumn colKommentar0;
        private GridColumn colKommentar1;
        private GridColumn colKommentar2;
        private GridColumn colKommentar3;
        private GridColumn colWert;
        private GridColumn colId;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlVersData;
        private BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private BarButtonItem barButtonItemAddVersData;
        private BarButtonItem barButtonItemEditVersData;
        private BarButtonItem barButtonItemDeleteVersData;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SeparatorControl separatorControl1;
        private DevExpress.XtraBars.Bar bar4;
        private BarButtonItem barButtonItemAddDynData;
        private BarButtonItem barButtonItemEditDynData;
        private BarButtonItem barButtonItemDeleteDynData;
        private SeparatorControl separatorControl2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private StandaloneBarDockControl standaloneBarDockControlDynData;
        private SimpleButton simpleButtonAddColVersData;
        private SimpleButton simpleButtonRefreshVersData;
        private SimpleButton simpleButtonCustomizeColumsDynAhv;
        private SimpleButton simpleButtonRefreshDynAhv;
        /// <summary>
        /// On means the central service is inactive and both grids are shown; the config key holds
        /// the inverse of IsOn.
        /// </summary>
        private ToggleSwitch toggleSwitchOverride;

        public AhvForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent: before that the column fields are null, and a null
            // dictionary key would throw.
            InitDecorators();
        }

        private void InitDecorators()
        {
            // Row handle 0 of the DynAhv grid has no editable LohnAb/LohnBis cell; the grid blanks
            // and greys it and IsLohnEditable refuses it.
            _disabledCells = new Dictionary<GridColumn, List<int>>
            {
                { colLohnAb, new List<int>{ 0 }},
                { colLohnBis, new List<int>{ 0 }},
            };
        }

        /// <summary>
        /// Entry point for showing a model, called after Load because the grid controllers must
        /// already exist.
        /// </summary>
        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            // The switch is the negation of the stored flag, so an active central service shows
            // the switch off and hides the grids.
            toggleSwitchOverride.IsOn = !Convert.ToBoolean(_configDao.GetValue(ConfigKeys.AhvCentralServiceActiveKey));
            // Called by hand so the grid visibility and the config write also run when setting
            // IsOn did not change its value.
            toggleSwitchOverride_Toggled(toggleSwitchOverride, null);
            // Setting the lookup's EditValue raises EditValueChanged, which loads the value and
            // the grids for the chosen history.
            LoadAndSelectHistory(_model);
            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // An empty history list leaves EditValue null, and the grids keep their old content.
            if (!(lookUpEditHistory.EditValue is VersHistory history))
            {
                return;
            }

            // After a reload no row is known to be focused, so edit and delete are switched off
            // until the focused-row actions from AhvForm_Load enable them again.
            LoadData(history);

            // Busuttons resetten
            barButtonItemDeleteVersData.Enabled = false;
            barButtonItemEditVersData.Enabled = false;
            barButtonItemDeleteDynData.Enabled = false;
            barButtonItemEditDynData.Enabled = false;
        }

        private VersHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as VersHistory;
        }


        private void LoadData(VersHistory history)
        {
            // A missing value is shown as 0. Setting spinEditVK raises its change handler, which
            // writes the loaded value back.
            double? verwaltungskosten = _dynAhvDao.GetVerwaltungskostenValue(history.Id);
            spinEditVK.Value = Convert.ToDecimal(verwaltungskosten ?? 0d);

            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        /// <summary>
        /// Shows only the Von date as dd.MM.yyyy; the tooltip adds " - " and the trimmed Bemerkung
        /// when that text is present.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is VersHistory history))
            {
                return;
            }
            string dateString = $"{history.Von:dd.MM.yyyy}";
            e.DisplayText = dateString;
            string toolTip = dateString;
            if (!string.IsNullOrEmpty(history.Bemerkung))
            {
                toolTip += " - " + history.Bemerkung.SecureTrim();
            }
            lookUpEditHistory.ToolTip = toolTip;
        }

        /// <summary>
        /// After OK the histories are reloaded and the current one is selected again, so any edit
        /// to the list becomes visible.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            VersHistoryListEditDialog dlg = new VersHistoryListEditDialog { SelectedHistory = GetSelectedVersHistory() };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory(_model);
            }
        }

        //Lade Versicherungen Daten
        private List<FirmaVersicherungData> LoadVersData()
        {
            // Data source for the FirmaVersicherungData grid; it returns an empty list when no
            // history is selected.
            VersHistory selectedHistory = GetSelectedVersHistory();
            if (selectedHistory != null)
            {
                return _firmaVersicherungDao.GetData(selectedHistory.Id);
            }

            return new List<FirmaVersicherungData>();
        }


        /// <summary>
        /// Maps the focused row handle to its index in the data source, so the protected positions
        /// are data-source indexes; for example, index 3 is protected and index 5 is not.
        /// </summary>
        private bool IsWriteProtected()
        {
            int rowHandle = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(rowHandle);
        }

        //Funktion um Versicherungsdaten zu bearbeiten
        private void DoEditVersData(FirmaVersicherungData data)
        {
            //check ob aktueller Button enabled ist
            if (!barButtonItemEditVersData.Enabled)
            {
                // Returns when the edit button is disabled, so every call path keeps the rules set
                // by the focused-row action.
                return;
            }

            var historyModel = GetSelectedVersHistory();
            // Dialog flags are worked out before it opens; older timelines allow only the comment
            // to change.
            var isLatestTimeline = historyModel.IsLatestTimeLine();

            var dlg = new VersDataEditDialog
            {
                Data = new VersDataOptions
                {
                    Data = data,
                    IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, historyModel, data),
                    IsCommentEditable = IsCommentEditable(data),
                    IsValueEditable = IsValueEditable(isLatestTimeline, historyModel, data)
                }
            };

            // The DAO saves only after OK. A failure is rethrown as ManagedException with the
            // formatted message, so nothing is saved half-way without notice.
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }
        }

        //funktion um eine neue Zeiel einzufügen
        private FirmaVersicherungData DoInsertVersData()
        {
            //check ob aktueller Button enabled ist
            if (!barButtonItemAddVersData.Enabled)
            {
                // Returns null when the add button is disabled, which happens when the history is
                // not the latest timeline.
                return null;
            }

            var historyModel = GetSelectedVersHistory();
            // The key comes from the DAO for the selected history, and the new row is bound to
            // that history's id.
            FirmaversicherungenKey key = _firmaVersicherungDao.GetNextKey(historyModel);
            FirmaVersicherungData data = new FirmaVersicherungData{Id = key, FkVersicherungenHist = historyModel.Id};

            // A new row is editable in full, as no write-protected position or archived flag
            // applies to it.
            var dlg = new VersDataEditDialog
            {
                Data = new VersDataOptions
                {
                    Data = data,
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsValueEditable = true
                }
            };
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }

            return data;
        }
        /// <summary>
        /// Description is editable only on the latest timeline, for a row that is not archived and
        /// whose focused position is outside 0 to 4; the hist parameter is not read.
        /// </summary>
        private bool IsDescriptionEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            return !data.Archived && !IsWriteProtected();
        }

        private bool IsCommentEditable(FirmaVersicherungData data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// Checks run in order: an older timeline or an archived row gives false; a focused row
        /// outside positions 0 to 4 gives true; a protected row gives true unless the helper
        /// reports it in calculation, in which case the result is data.Wert.Equals(0).
        /// </summary>
        private bool IsValueEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            if (data.Archived)
            {
                return false;
            }

            if (!IsWriteProtected())
            {
                return true;
            }

            // The helper receives the grid's selected item and the selected history, not the data
            // argument.
            if (_versicherungInfoHelper.IsPGInCalculation(_model, _gridControllerVersData.GetSelected(), GetSelectedVersHistory()))
            {
                return data.Wert.Equals(0);
            }
            return true;
        }

        private void DoDeleteVersData(FirmaVersicherungData toDelete)
        {
            try
            {
                _firmaVersicherungDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, ex.Message));
            }
        }

        /// <summary>
        /// Data source for the DynAhv grid; the DAO call leaves out the Verwaltungskosten entry,
        /// which is edited through spinEditVK instead.
        /// </summary>
        private List<DynAhv> LoadDynAhvData()
        {
            VersHistory selectedHistory = GetSelectedVersHistory();
            if (selectedHistory != null)
            {
                return _dynAhvDao.GetByHistoryOhneVK(selectedHistory);
            }

            return new List<DynAhv>();
        }

        private bool IsDynFakWriteProtected()
        {
            int rowHandle = gridViewDynAhv.GetDataSourceRowIndex(gridViewDynAhv.FocusedRowHandle);
            return _dynFakWriteProtectedRows.Contains(rowHandle);
        }

        /// <summary>
        /// True only when the column has an entry in _disabledCells and that entry lists the row
        /// handle; other columns are never disabled.
        /// </summary>
        private bool IsCellDisabled(GridColumn col, int rowHandle)
        {
            return _disabledCells.TryGetValue(col, out List<int> rows) && rows.Contains(rowHandle);
        }

        private DynAhv DoInsertDynData()
        {
            // Returns null when the grid has no bound List<DynAhv>, because the next Zeile number
            // is taken from that list.
            if (!(gridControlDynAhv.DataSource is List<DynAhv> list))
            {
                return null;
            }
            // Zeile is one past the highest present, so Zeile values 1, 2 and 5 give 6 and an
            // empty list gives 1.
            DynAhv data = new DynAhv
            {
                Zeile = list.IsNullOrEmpty() ? 1 : list.Max(x => x.Zeile) + 1,
                VersicherungHistory = GetSelectedVersHistory().Id
            };

            VersHistory historyModel = GetSelectedVersHistory();
            bool isLatestVersicherungsHistory = historyModel.IsLatestTimeLine();

            DynAhvEditDialog dlg = new DynAhvEditDialog
            {
                Data = new DynAhvOptions
                {
                    Data = data,
                    CurrentList = _dynAhvDao.GetByHistoryOhneVK(historyModel),
                    IsLohnAbEditable = IsLohnEditable(isLatestVersicherungsHistory, historyModel, data, d => d.LohnAb),
                    IsLohnBisEditable = IsLohnEditable(isLatestVersicherungsHistory, historyModel, data, d => d.LohnBis),
                    IsCodeEditable = IsCodeEditable(isLatestVersicherungsHistory, historyModel, data),
                    IsAnMEditable = IsDynValueEditable(isLatestVersicherungsHistory, historyModel, data, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestVersicherungsHistory, historyModel, data, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestVersicherungsHistory, historyModel, data, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestVersicherungsHistory, historyModel, data, d => d.AgW),
                    IsBemerkungEditable = IsBemerkungEditable(data),
                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestVersicherungsHistory, historyModel, data)
                }
            };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynAhvDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }

            return data;
        }

        private void DoDeleteDynData(DynAhv toDelete)
        {
            try
            {
                _dynAhvDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, ex.Message));
            }
        }

        /// <summary>
        /// A null row or a disabled edit button makes this return early, so older timelines cannot
        /// be edited.
        /// </summary>
        private void DoEditDynData(DynAhv data)
        {
            if (data == null || !barButtonItemEditDynData.Enabled)
            {
                return;
            }

            VersHistory selectedHistory = GetSelectedVersHistory();
            bool isLatestVersicherungsHistory = selectedHistory.IsLatestTimeLine();
            DynAhvEditDialog dlg = new DynAhvEditDialog
            {
                Data = new DynAhvOptions
                {
                    Data = data,
                    CurrentList = _dynAhvDao.GetByHistoryOhneVK(selectedHistory),
                    IsLohnAbEditable = IsLohnEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.LohnAb),
                    IsLohnBisEditable = IsLohnEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.LohnBis),
                    IsCodeEditable = IsCodeEditable(isLatestVersicherungsHistory, selectedHistory, data),
                    IsAnMEditable = IsDynValueEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestVersicherungsHistory, selectedHistory, data, d => d.AgW),
                    IsBemerkungEditable = IsBemerkungEditable(data),
                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestVersicherungsHistory, selectedHistory, data)
                }
            };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynAhvDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }
        }

        /// <summary>
        /// Both LohnAb and LohnBis are checked against the grid's focused row, so focusing row
        /// handle 0 locks both fields. An older timeline, an archived row or a code in calculation
        /// also gives false; the func argument is not read.
        /// </summary>
        private bool IsLohnEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data, Func<DynAhv, double> func)
        {
            if (IsCellDisabled(colLohnBis, gridViewDynAhv.FocusedRowHandle) ||
                IsCellDisabled(colLohnAb, gridViewDynAhv.FocusedRowHandle))
            {
                return false;
            }
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }

            if (_versicherungInfoHelper.IsCodeInCalculation(LohncodePerson.AHV, data, versHistory))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null or empty grid list gives true before any other check. Otherwise the row's list
        /// index is tested against _writeProtectedRows (0 to 4). A new row has index -1, so only
        /// the timeline, the archived flag and the code-use check apply to it.
        /// </summary>
        private bool IsCodeEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            List<DynAhv> list = gridViewDynAhv.DataSource as List<DynAhv>;
            if (list.IsNullOrEmpty())
            {
                return true;
            }
            int listIndex = list.IndexOf(data);
            return isLatestTimeline && !data.Archived && !_writeProtectedRows.Contains(listIndex) &&
                   !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.AHV, data, versHistory);
        }

        /// <summary>
        /// On the latest timeline and not archived, a field stays editable unless its code is in
        /// calculation; even then it is editable while its value is exactly 0d. For example, AnM of
        /// 0 is editable and AnM of 4.35 is not.
        /// </summary>
        private bool IsDynValueEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data, Func<DynAhv, double> func)
        {
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }

            return !_versicherungInfoHelper.IsCodeInCalculation(LohncodePerson.AHV, data, versHistory) ||
                   func(data).Equals(0d);
        }

        private bool IsBemerkungEditable(DynAhv data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// The history parameter is not read; only the timeline and the archived flag count.
        /// </summary>
        private bool IsBezeichnungEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            return !data.Archived;
        }

        private void AhvForm_Load(object sender, EventArgs args)
        {
            // In the designer no session exists, so the controllers are not built.
            if (DesignMode)
            {
                return;
            }

            // Wires the toolbar buttons, data source, refresh and column-chooser buttons to the
            // FirmaVersicherungData grid.
            _gridControllerVersData =
                (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
                    .InsertAction(barButtonItemAddVersData, DoInsertVersData)
                    .EditAction(barButtonItemEditVersData, DoEditVersData)
                    .DeleteAction(barButtonItemDeleteVersData, DoDeleteVersData)
                    .DataSourceAction(LoadVersData)
                    .RefreshButton(simpleButtonRefreshVersData)
                    .CustomizeColumnsButton(simpleButtonAddColVersData)
                    .FocusedRowChangedAction((i, data) =>
                    {
                        // A false validRow short-circuits the && chains, so data.Archived is read
                        // only for a real row.
                        bool validRow = gridViewVersData.IsValidRowHandle(i);
                        bool latestVersicherungsHistory = GetSelectedVersHistory().IsLatestTimeLine();

                        // Delete needs a real row outside positions 0 to 4, the latest timeline
                        // and a row that is not archived. Edit needs only a real row on the latest
                        // timeline, and add needs only the latest timeline.
                        barButtonItemDeleteVersData.Enabled =
                            validRow && !IsWriteProtected() && latestVersicherungsHistory && !data.Archived;
                        barButtonItemEditVersData.Enabled =
                            validRow && latestVersicherungsHistory;
                        barButtonItemAddVersData.Enabled = latestVersicherungsHistory;
                    })
                    .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
                    .Initialize();

            // Same wiring for the DynAhv grid, plus display and style hooks for the cells in
            // _disabledCells.
            _gridControllerDynData = (GridWithActionsController<DynAhv>) new GridWithActionsController<DynAhv>(gridControlDynAhv, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAddDynData, DoInsertDynData)
                .EditAction(barButtonItemEditDynData, DoEditDynData)
                .DeleteAction(barButtonItemDeleteDynData, DoDeleteDynData)
                .RefreshButton(simpleButtonRefreshDynAhv)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsDynAhv)
                .FocusedRowChangedAction((i, data) =>
                {
                    bool validRow = gridViewDynAhv.IsValidRowHandle(i);
                    bool latestVersicherungsHistory = GetSelectedVersHistory().IsLatestTimeLine();
                    // Delete here is blocked for data-source positions 0 to 2; the archived flag
                    // is not checked.
                    barButtonItemDeleteDynData.Enabled = validRow && !IsDynFakWriteProtected() && latestVersicherungsHistory;
                    barButtonItemEditDynData.Enabled = validRow && latestVersicherungsHistory;
                    barButtonItemAddDynData.Enabled = latestVersicherungsHistory;
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    // The list index is turned into a row handle because _disabledCells is keyed
                    // by row handles.
                    if (IsCellDisabled(e.Column, gridViewDynAhv.GetRowHandle(e.ListSourceRowIndex)))
                    {
                        e.DisplayText = string.Empty;
                    }
                })
                .DataSourceAction(LoadDynAhvData)
                .UseI18nViewDecorator(x => { x.UseI18nBemerkung(); })
                .RowCellStyleFunction((data, e) =>
                {
                    // The focused row keeps its normal look, so its disabled cells are not greyed.
                    if (IsCellDisabled(e.Column, e.RowHandle) && e.RowHandle != gridViewDynAhv.FocusedRowHandle)
                    {
                        e.Appearance.BackColor = Color.LightGray.TranslateFromSkin();
                    }
                })
                .Initialize();
        }

        /// <summary>
        /// Fills the lookup, then selects the entry with the latest Von not after now. With Von
        /// values of a year ago, a month ago and next month, the one from a month ago is chosen.
        /// When every Von lies in the future, the list's first element is chosen.
        /// </summary>
        private void LoadAndSelectHistory(VersicherungModel model)
        {
            List<VersHistory> list = _versicherungsHistory.GetData(model.Id);
            // BeginUpdate/EndUpdate swap the data source in one step before EditValue is set.
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = list;
            lookUpEditHistory.Properties.EndUpdate();

            VersHistory first = list.FirstOrDefault();
            List<VersHistory> currentHistories =
                    list.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();

            if (currentHistories.IsNotNullOrEmpty())
            {
                first = currentHistories.FirstOrDefault();
            }
            lookUpEditHistory.EditValue = first;
        }

        /// <summary>
        /// Runs on every change, including the one LoadData makes, and stores the value for the
        /// selected history's id.
        /// </summary>
        private void spinEditVK_EditValueChanged(object sender, EventArgs e)
        {
            _dynAhvDao.SetVerwaltungskostenValue(GetSelectedVersHistory().Id, Convert.ToDouble(spinEditVK.Value));
        }

        /// <summary>
        /// Runs on user toggles and from ToUI. It shows or hides both grids, stores the inverted
        /// state and reloads the grids only when they become visible.
        /// </summary>
        private void toggleSwitchOverride_Toggled(object sender, EventArgs e)
        {
            splitContainerControl1.Visible = toggleSwitchOverride.IsOn;
            _configDao.SetValue(ConfigKeys.AhvCentralServiceActiveKey, (!toggleSwitchOverride.IsOn).ToString());
            if (toggleSwitchOverride.IsOn)
            {
                _gridControllerVersData.Refresh();
                _gridControllerDynData.Refresh();
            }
        }

        /// <summary>
        /// Releases the designer components container before the base control is disposed.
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
        /// Designer-built layout: a vertical split with the FirmaVersicherungData grid above and
        /// the DynAhv grid below, each with a standalone toolbar and its own refresh and column
        /// buttons. Both views are read-only and unsortable, and the history lookup, toggle and
        /// spin editor sit in a panel above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButtonAddColVersData = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshVersData = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.standaloneBarDockControlVersData = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddVersData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditVersData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteVersData = new DevExpress.XtraBars.BarButtonItem();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddDynData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditDynData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteDynData = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControlDynData = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonCustomizeColumsDynAhv = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshDynAhv = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.gridControlDynAhv = new DevExpress.XtraGrid.GridControl();
            this.gridViewDynAhv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.toggleSwitchOverride = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControlJahresabschlussTT = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVK = new DevExpress.XtraEditors.LabelControl();
            this.spinEditVK = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonAddColVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonRefreshVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.separatorControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.standaloneBarDockControlVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonCustomizeColumsDynAhv);
            this.splitContainerControl1.Panel2.Controls.Add(this.standaloneBarDockControlDynData);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonRefreshDynAhv);
            this.splitContainerControl1.Panel2.Controls.Add(this.separatorControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynAhv);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 299;
            // 
            // simpleButtonAddColVersData
            // 
            resources.ApplyResources(this.simpleButtonAddColVersData, "simpleButtonAddColVersData");
            this.simpleButtonAddColVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAddColVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddColVersData.ImageOptions.SvgImage")));
            this.simpleButtonAddColVersData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAddColVersData.Name = "simpleButtonAddColVersData";
            // 
            // simpleButtonRefreshVersData
            // 
            resources.ApplyResources(this.simpleButtonRefreshVersData, "simpleButtonRefreshVersData");
            this.simpleButtonRefreshVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshVersData.ImageOptions.SvgImage")));
            this.simpleButtonRefreshVersData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshVersData.Name = "simpleButtonRefreshVersData";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // standaloneBarDockControlVersData
            // 
            resources.ApplyResources(this.standaloneBarDockControlVersData, "standaloneBarDockControlVersData");
            this.standaloneBarDockControlVersData.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControlVersData.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControlVersData.CausesValidation = false;
            this.standaloneBarDockControlVersData.Manager = this.barManager1;
            this.standaloneBarDockControlVersData.Name = "standaloneBarDockControlVersData";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlVersData);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlDynData);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddVersData,
            this.barButtonItemEditVersData,
            this.barButtonItemDeleteVersData,
            this.barButtonItemAddDynData,
            this.barButtonItemEditDynData,
            this.barButtonItemDeleteDynData});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditVersData, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControlVersData;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAddVersData
            // 
            resources.ApplyResources(this.barButtonItemAddVersData, "barButtonItemAddVersData");
            this.barButtonItemAddVersData.Id = 0;
            this.barButtonItemAddVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddVersData.ImageOptions.SvgImage")));
            this.barButtonItemAddVersData.Name = "barButtonItemAddVersData";
            // 
            // barButtonItemEditVersData
            // 
            resources.ApplyResources(this.barButtonItemEditVersData, "barButtonItemEditVersData");
            this.barButtonItemEditVersData.Id = 1;
            this.barButtonItemEditVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditVersData.ImageOptions.SvgImage")));
            this.barButtonItemEditVersData.Name = "barButtonItemEditVersData";
            // 
            // barButtonItemDeleteVersData
            // 
            resources.ApplyResources(this.barButtonItemDeleteVersData, "barButtonItemDeleteVersData");
            this.barButtonItemDeleteVersData.Id = 2;
            this.barButtonItemDeleteVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteVersData.ImageOptions.SvgImage")));
            this.barButtonItemDeleteVersData.Name = "barButtonItemDeleteVersData";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 3";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(1902, 528);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddDynData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditDynData, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteDynData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.StandaloneBarDockControl = this.standaloneBarDockControlDynData;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barButtonItemAddDynData
            // 
            resources.ApplyResources(this.barButtonItemAddDynData, "barButtonItemAddDynData");
            this.barButtonItemAddDynData.Id = 3;
            this.barButtonItemAddDynData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddDynData.ImageOptions.SvgImage")));
            this.barButtonItemAddDynData.Name = "barButtonItemAddDynData";
            // 
            // barButtonItemEditDynData
            // 
            resources.ApplyResources(this.barButtonItemEditDynData, "barButtonItemEditDynData");
            this.barButtonItemEditDynData.Id = 4;
            this.barButtonItemEditDynData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditDynData.ImageOptions.SvgImage")));
            this.barButtonItemEditDynData.Name = "barButtonItemEditDynData";
            // 
            // barButtonItemDeleteDynData
            // 
            resources.ApplyResources(this.barButtonItemDeleteDynData, "barButtonItemDeleteDynData");
            this.barButtonItemDeleteDynData.Id = 5;
            this.barButtonItemDeleteDynData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteDynData.ImageOptions.SvgImage")));
            this.barButtonItemDeleteDynData.Name = "barButtonItemDeleteDynData";
            // 
            // standaloneBarDockControlDynData
            // 
            resources.ApplyResources(this.standaloneBarDockControlDynData, "standaloneBarDockControlDynData");
            this.standaloneBarDockControlDynData.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControlDynData.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControlDynData.CausesValidation = false;
            this.standaloneBarDockControlDynData.Manager = this.barManager1;
            this.standaloneBarDockControlDynData.Name = "standaloneBarDockControlDynData";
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
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(SM2.BIZ.Model.FirmaVersicherungData);
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersData});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewVersData.ColumnPanelRowHeight = 35;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung01,
            this.colBezeichnung11,
            this.colBezeichnung21,
            this.colBezeichnung31,
            this.colKommentar0,
            this.colKommentar1,
            this.colKommentar2,
            this.colKommentar3,
            this.colWert,
            this.colId});
            this.gridViewVersData.GridControl = this.gridControlVersData;
            this.gridViewVersData.Name = "gridViewVersData";
            this.gridViewVersData.OptionsBehavior.Editable = false;
            this.gridViewVersData.OptionsBehavior.ReadOnly = true;
            this.gridViewVersData.OptionsCustomization.AllowGroup = false;
            this.gridViewVersData.OptionsCustomization.AllowSort = false;
            this.gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVersData.OptionsView.ShowGroupPanel = false;
            this.gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersData.OptionsView.ShowIndicator = false;
            this.gridViewVersData.RowHeight = 25;
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            // 
            // colBezeichnung01
            // 
            this.colBezeichnung01.FieldName = "Bezeichnung0";
            this.colBezeichnung01.Name = "colBezeichnung01";
            resources.ApplyResources(this.colBezeichnung01, "colBezeichnung01");
            // 
            // colBezeichnung11
            // 
            this.colBezeichnung11.FieldName = "Bezeichnung1";
            this.colBezeichnung11.Name = "colBezeichnung11";
            resources.ApplyResources(this.colBezeichnung11, "colBezeichnung11");
            // 
            // colBezeichnung21
            // 
            this.colBezeichnung21.FieldName = "Bezeichnung2";
            this.colBezeichnung21.Name = "colBezeichnung21";
            resources.ApplyResources(this.colBezeichnung21, "colBezeichnung21");
            // 
            // colBezeichnung31
            // 
            this.colBezeichnung31.FieldName = "Bezeichnung3";
            this.colBezeichnung31.Name = "colBezeichnung31";
            resources.ApplyResources(this.colBezeichnung31, "colBezeichnung31");
            // 
            // colKommentar0
            // 
            this.colKommentar0.FieldName = "Kommentar0";
            this.colKommentar0.Name = "colKommentar0";
            resources.ApplyResources(this.colKommentar0, "colKommentar0");
            // 
            // colKommentar1
            // 
            this.colKommentar1.FieldName = "Kommentar1";
            this.colKommentar1.Name = "colKommentar1";
            resources.ApplyResources(this.colKommentar1, "colKommentar1");
            // 
            // colKommentar2
            // 
            this.colKommentar2.FieldName = "Kommentar2";
            this.colKommentar2.Name = "colKommentar2";
            resources.ApplyResources(this.colKommentar2, "colKommentar2");
            // 
            // colKommentar3
            // 
            this.colKommentar3.FieldName = "Kommentar3";
            this.colKommentar3.Name = "colKommentar3";
            resources.ApplyResources(this.colKommentar3, "colKommentar3");
            // 
            // colWert
            // 
            resources.ApplyResources(this.colWert, "colWert");
            this.colWert.FieldName = "Wert";
            this.colWert.Name = "colWert";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "CodeNr";
            this.colId.Name = "colId";
            // 
            // simpleButtonCustomizeColumsDynAhv
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColumsDynAhv, "simpleButtonCustomizeColumsDynAhv");
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsDynAhv.Name = "simpleButtonCustomizeColumsDynAhv";
            // 
            // simpleButtonRefreshDynAhv
            // 
            resources.ApplyResources(this.simpleButtonRefreshDynAhv, "simpleButtonRefreshDynAhv");
            this.simpleButtonRefreshDynAhv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshDynAhv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshDynAhv.ImageOptions.SvgImage")));
            this.simpleButtonRefreshDynAhv.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshDynAhv.Name = "simpleButtonRefreshDynAhv";
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // gridControlDynAhv
            // 
            resources.ApplyResources(this.gridControlDynAhv, "gridControlDynAhv");
            this.gridControlDynAhv.DataSource = typeof(SM2.BIZ.Model.DynAhv);
            this.gridControlDynAhv.MainView = this.gridViewDynAhv;
            this.gridControlDynAhv.Name = "gridControlDynAhv";
            this.gridControlDynAhv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDynAhv});
            // 
            // gridViewDynAhv
            // 
            this.gridViewDynAhv.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewDynAhv.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewDynAhv.ColumnPanelRowHeight = 35;
            this.gridViewDynAhv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3,
            this.colLohnAb,
            this.colLohnBis,
            this.colAnM,
            this.colAnW,
            this.colAgM,
            this.colAgW,
            this.colBemerkung0,
            this.colBemerkung1,
            this.colBemerkung2,
            this.colBemerkung3,
            this.colZeile});
            this.gridViewDynAhv.GridControl = this.gridControlDynAhv;
            this.gridViewDynAhv.Name = "gridViewDynAhv";
            this.gridViewDynAhv.OptionsBehavior.Editable = false;
            this.gridViewDynAhv.OptionsBehavior.ReadOnly = true;
            this.gridViewDynAhv.OptionsCustomization.AllowGroup = false;
            this.gridViewDynAhv.OptionsCustomization.AllowSort = false;
            this.gridViewDynAhv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDynAhv.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDynAhv.OptionsView.ShowGroupPanel = false;
            this.gridViewDynAhv.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDynAhv.OptionsView.ShowIndicator = false;
            this.gridViewDynAhv.RowHeight = 25;
            resources.ApplyResources(this.gridViewDynAhv, "gridViewDynAhv");
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.ImageOptions.ImageKey = resources.GetString("colBezeichnung3.ImageOptions.ImageKey");
            this.colBezeichnung3.Name = "colBezeichnung3";
            // 
            // colLohnAb
            // 
            resources.ApplyResources(this.colLohnAb, "colLohnAb");
            this.colLohnAb.FieldName = "LohnAb";
            this.colLohnAb.Name = "colLohnAb";
            // 
            // colLohnBis
            // 
            resources.ApplyResources(this.colLohnBis, "colLohnBis");
            this.colLohnBis.FieldName = "LohnBis";
            this.colLohnBis.Name = "colLohnBis";
            // 
            // colAnM
            // 
            resources.ApplyResources(this.colAnM, "colAnM");
            this.colAnM.FieldName = "AnM";
            this.colAnM.Name = "colAnM";
            // 
            // colAnW
            // 
            resources.ApplyResources(this.colAnW, "colAnW");
            this.colAnW.FieldName = "AnW";
            this.colAnW.Name = "colAnW";
            // 
            // colAgM
            // 
            resources.ApplyResources(this.colAgM, "colAgM");
            this.colAgM.FieldName = "AgM";
            this.colAgM.Name = "colAgM";
            // 
            // colAgW
            // 
            resources.ApplyResources(this.colAgW, "colAgW");
            this.colAgW.FieldName = "AgW";
            this.colAgW.Name = "colAgW";
            // 
            // colBemerkung0
            // 
            resources.ApplyResources(this.colBemerkung0, "colBemerkung0");
            this.colBemerkung0.FieldName = "Bemerkung0";
            this.colBemerkung0.Name = "colBemerkung0";
            // 
            // colBemerkung1
            // 
            resources.ApplyResources(this.colBemerkung1, "colBemerkung1");
            this.colBemerkung1.FieldName = "Bemerkung1";
            this.colBemerkung1.Name = "colBemerkung1";
            // 
            // colBemerkung2
            // 
            resources.ApplyResources(this.colBemerkung2, "colBemerkung2");
            this.colBemerkung2.FieldName = "Bemerkung2";
            this.colBemerkung2.Name = "colBemerkung2";
            // 
            // colBemerkung3
            // 
            resources.ApplyResources(this.colBemerkung3, "colBemerkung3");
            this.colBemerkung3.FieldName = "Bemerkung3";
            this.colBemerkung3.Name = "colBemerkung3";
            // 
            // colZeile
            // 
            resources.ApplyResources(this.colZeile, "colZeile");
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.toggleSwitchOverride);
            this.panelControl1.Controls.Add(this.labelControlJahresabschlussTT);
            this.panelControl1.Controls.Add(this.labelControlVK);
            this.panelControl1.Controls.Add(this.spinEditVK);
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // toggleSwitchOverride
            // 
            resources.ApplyResources(this.toggleSwitchOverride, "toggleSwitchOverride");
            this.toggleSwitchOverride.MenuManager = this.barManager1;
            this.toggleSwitchOverride.Name = "toggleSwitchOverride";
            this.toggleSwitchOverride.Properties.AutoWidth = true;
            this.toggleSwitchOverride.Properties.EditorToThumbWidthRatio = 2F;
            this.toggleSwitchOverride.Properties.OffText = resources.GetString("toggleSwitchOverride.Properties.OffText");
            this.toggleSwitchOverride.Properties.OnText = resources.GetString("toggleSwitchOverride.Properties.OnText");
            this.toggleSwitchOverride.Toggled += new System.EventHandler(this.toggleSwitchOverride_Toggled);
            // 
            // labelControlJahresabschlussTT
            // 
            this.labelControlJahresabschlussTT.Appearance.Options.UseImage = true;
            this.labelControlJahresabschlussTT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlJahresabschlussTT.ImageOptions.SvgImage")));
            this.labelControlJahresabschlussTT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.labelControlJahresabschlussTT, "labelControlJahresabschlussTT");
            this.labelControlJahresabschlussTT.Name = "labelControlJahresabschlussTT";
            // 
            // labelControlVK
            // 
            resources.ApplyResources(this.labelControlVK, "labelControlVK");
            this.labelControlVK.Name = "labelControlVK";
            // 
            // spinEditVK
            // 
            resources.ApplyResources(this.spinEditVK, "spinEditVK");
            this.spinEditVK.Name = "spinEditVK";
            this.spinEditVK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVK.Properties.Buttons"))))});
            this.spinEditVK.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditVK.EditValueChanged += new System.EventHandler(this.spinEditVK_EditValueChanged);
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.Options.UseBackColor = true;
            this.simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(this.lookUpEditHistory, "lookUpEditHistory");
            this.lookUpEditHistory.Name = "lookUpEditHistory";
            this.lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons"))))});
            this.lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns3"))), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10"))});
            this.lookUpEditHistory.Properties.DropDownRows = 5;
            this.lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditHistory.Properties.ShowFooter = false;
            this.lookUpEditHistory.Properties.ShowHeader = false;
            this.lookUpEditHistory.Properties.ShowLines = false;
            this.lookUpEditHistory.EditValueChanged += new System.EventHandler(this.lookUpEditHistory_EditValueChanged);
            this.lookUpEditHistory.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditHistory_CustomDisplayText);
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControlVersData;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 2";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControlVersData;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // AhvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AhvForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
