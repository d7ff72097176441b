/*
 * Displays and edits two sets of insurance rows for one VersicherungModel: company insurance data
 * in the upper grid and DynPk rows in the lower grid, both filtered by the history entry chosen in
 * the lookup. ToUI stores the model, fills the history lookup, picks an entry by date and
 * refreshes both grids. Changing the lookup reloads both grids through their controllers. The
 * controllers are created in the Load handler and route the toolbar buttons to the insert, edit,
 * delete and load methods here, so Load must run before ToUI or the lookup handler touch them.
 * Whether each field or button is usable is decided per row from four inputs: whether the selected
 * history is the latest timeline, the Archived flag, a fixed set of protected row positions, and
 * VersicherungInfoHelper checks on whether a code is used or calculated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Payroll.DataAccess;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Dialogs.MandBasisTabelle;
using VersDataEditDialog = SM2.Dialogs.MandBasisTabelle.VersDataEditDialog;
using SM2.Properties;

namespace SM2.UserControls.MandBasisTabelle
{
    /// <summary>
    /// Derives from VersicherungControlBase and overrides its ToUI entry point; all state lives in
    /// the fields below and in the selected lookup value.
    /// </summary>
    internal class PKForm : VersicherungControlBase
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the control is constructed, so these
        /// fields exist before InitializeComponent runs.
        /// </summary>
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly DynPK _dynPkDao = Bootstrapper.GetInstance<DynPK>();

        private readonly VersicherungInfoHelper _versicherungInfoHelper =
            Bootstrapper.GetInstance<VersicherungInfoHelper>();

        /// <summary>
        /// Assigned only in AhvForm_Load, so both controllers are null until the Load event has
        /// fired.
        /// </summary>
        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        private GridWithActionsController<DynPk> _gridControllerDynData;
        /// <summary>
        /// Set by ToUI and reused when the history dialog closes and by the protected-row
        /// calculation check in IsValueEditable.
        /// </summary>
        private VersicherungModel _model;

        /// <summary>
        /// Data-source indices of the first five rows of the insurance data grid, not visible row
        /// handles. A focused row at one of these positions cannot have its description edited or
        /// be deleted, and its value may be locked.
        /// </summary>
        private readonly List<int> _writeProtectedRows = [0, 1, 2, 3, 4];

        /// <summary>
        /// The required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung01;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung11;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung21;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung31;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar0;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar2;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar3;
        private DevExpress.XtraGrid.Columns.GridColumn colWert;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.GridControl gridControlDynPk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDynPk;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAlterVonF;
        private DevExpress.XtraGrid.Columns.GridColumn colAlterVonM;
        private DevExpress.XtraGrid.Columns.GridColumn colAgM;
        private DevExpress.XtraGrid.Columns.GridColumn colAgW;
        private DevExpress.XtraGrid.Columns.GridColumn colAnM;
        private DevExpress.XtraGrid.Columns.GridColumn colAnW;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddColVersData;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshVersData;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColumsDynAhv;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshDynAhv;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlVersData;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddVersData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditVersData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteVersData;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddDynData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditDynData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteDynData;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlDynData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Builds only the designer controls; the grid controllers are added later in the Load
        /// handler.
        /// </summary>
        public PKForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the model must be stored before LoadAndSelectHistory reads its Id.
        /// Setting the lookup value there can already raise EditValueChanged, which also refreshes
        /// both grids.
        /// </summary>
        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            LoadAndSelectHistory(_model);
            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        /// <summary>
        /// Acts only when the new value is a VersHistory, so an empty history list leaves the grids
        /// untouched. Edit and delete are switched off because focus from the previous history no
        /// longer applies; the controllers' focused-row actions enable them again.
        /// </summary>
        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditHistory.EditValue is VersHistory)
            {
                _gridControllerVersData.Refresh();
                _gridControllerDynData.Refresh();
                barButtonItemDeleteVersData.Enabled = false;
                barButtonItemEditVersData.Enabled = false;

                barButtonItemDeleteDynData.Enabled = false;
                barButtonItemEditDynData.Enabled = false;
            }
        }

        /// <summary>
        /// Returns null when nothing is selected; callers that call IsLatestTimeLine on the result
        /// assume a history exists.
        /// </summary>
        private VersHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as VersHistory;
        }

        /// <summary>
        /// Shows only the Von date as dd.MM.yyyy. The tooltip is set on the whole editor, so it
        /// holds the text of the last value this event formatted, with the trimmed Bemerkung
        /// appended after " - " when present.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is VersHistory versHist)
            {
                string von = $"{versHist.Von:dd.MM.yyyy}";
                e.DisplayText = von;

                string tooltip = von;
                if (!string.IsNullOrEmpty(versHist.Bemerkung))
                {
                    tooltip = tooltip + " - " + versHist.Bemerkung.SecureTrim();
                }
                lookUpEditHistory.ToolTip = tooltip;
            }
        }

        /// <summary>
        /// After OK the history list is reloaded and the selection is chosen again by date in
        /// LoadAndSelectHistory, so the entry that was selected before is not kept.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            VersHistoryListEditDialog dlg = new VersHistoryListEditDialog();

            dlg.SelectedHistory = GetSelectedVersHistory();

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory(_model);
            }
        }

        /// <summary>
        /// Data source for the insurance data controller; with no history selected it returns an
        /// empty list, which clears the grid.
        /// </summary>
        private List<FirmaVersicherungData> LoadVersData()
        {
            VersHistory hist = GetSelectedVersHistory();
            if (hist != null)
            {
                return _firmaVersicherungDao.GetData(hist.Id);
            }

            return new List<FirmaVersicherungData>();
        }

        /// <summary>
        /// Maps the focused row handle to its data-source index and compares it with
        /// _writeProtectedRows. For example, the third data row gives index 2, which is protected.
        /// The check uses grid focus rather than a passed row, so callers must run it while the row
        /// in question is focused.
        /// </summary>
        private bool IsWriteProtected()
        {
            int selectedRow = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(selectedRow);
        }

        /// <summary>
        /// The early return makes the edit button's enabled state the gate for this path too,
        /// whichever way the controller calls it.
        /// </summary>
        private void DoEditVersData(FirmaVersicherungData data)
        {
            if (!barButtonItemEditVersData.Enabled)
            {
                return;
            }

            // Assumes a history is selected, because IsLatestTimeLine is called on it directly.
            VersHistory hist = GetSelectedVersHistory();
            bool isLatestTimeline = hist.IsLatestTimeLine();

            VersDataEditDialog dlg = new VersDataEditDialog
            {
                Data = new VersDataOptions()
                {
                    Data = data,
                    IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, hist, data),
                    IsCommentEditable = IsCommentEditable(data),
                    IsValueEditable = IsValueEditable(isLatestTimeline, hist, data),
                }
            };

            // A save failure is rethrown as a ManagedException that carries the original message
            // in a localized text; Cancel saves nothing.
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(
                        string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns null without a dialog when adding is disabled, which the focused-row action does
        /// for any history that is not the latest timeline.
        /// </summary>
        private FirmaVersicherungData DoInsertVersData()
        {
            if (!barButtonItemAddVersData.Enabled)
            {
                return null;
            }

            VersHistory hist = GetSelectedVersHistory();

            // The key is issued by the DAO for the selected history before the dialog opens, so a
            // cancelled dialog still has taken a key from GetNextKey.
            FirmaversicherungenKey key = _firmaVersicherungDao.GetNextKey(hist);

            FirmaVersicherungData data = new FirmaVersicherungData { Id = key, FkVersicherungenHist = hist.Id };

            // A new row has no archived or protected state yet, so all three fields are opened for
            // editing.
            VersDataEditDialog dlg = new VersDataEditDialog
            {
                Data = new VersDataOptions()
                {
                    Data = data,
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsValueEditable = true,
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
                    throw new ManagedException(
                        string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }

            // The new object is returned whether the dialog ended with OK or Cancel.
            return data;
        }

        /// <summary>
        /// True only in the latest timeline, for a row that is not archived and whose focused
        /// position is not protected.
        /// </summary>
        private bool IsDescriptionEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            return !data.Archived && !IsWriteProtected();
        }

        /// <summary>
        /// Comments remain editable in older timelines as well; only archiving locks them.
        /// </summary>
        private bool IsCommentEditable(FirmaVersicherungData data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// Checks in order: timeline, archive flag, protected position, then calculation use.
        /// </summary>
        private bool IsValueEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            // Only in latest timeline editable
            if (!isLatestTimeline)
            {
                return false;
            }

            if (data.Archived)
            {
                return false;
            }

            // not write protected --> editable
            if (!IsWriteProtected())
            {
                // Unprotected rows in the latest timeline are always editable here.
                return true;
            }

            // check if code  
            if (_versicherungInfoHelper.IsPGInCalculation(_model, _gridControllerVersData.GetSelected(), GetSelectedVersHistory()))
            {
                // For a protected row that IsPGInCalculation reports as calculated, the value
                // stays editable only while it is exactly 0: Wert 0 gives true, Wert 12.5 gives
                // false. The helper receives the grid's selected row, not the data argument.
                return data.Wert.Equals(0);
            }

            // Protected but not used in calculation: the value stays editable.
            return true;
        }

        /// <summary>
        /// Delete failures are wrapped the same way as save failures, using the delete message
        /// resource.
        /// </summary>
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
        /// Archived DynPk rows are filtered out here, so the grid and any list read from its
        /// DataSource contain only non-archived rows.
        /// </summary>
        private List<DynPk> LoadDynPkData()
        {
            VersHistory hist = GetSelectedVersHistory();
            if (hist == null)
            {
                return new List<DynPk>();
            }

            // GetByHistory is called with a non-null history; the filter runs in memory on its
            // result.
            return _dynPkDao.GetByHistory(hist).Where(x => !x.Archived).ToList();
        }

        /// <summary>
        /// Reads the grid's bound list; if the grid has not been bound to a List of DynPk yet,
        /// nothing is inserted and null is returned.
        /// </summary>
        private DynPk DoInsertDynData()
        {
            List<DynPk> list = gridControlDynPk.DataSource as List<DynPk>;
            if (list == null)
            {
                return null;
            }

            // The next line number is one above the highest visible Zeile. Rows 1, 2 and 5 give 6,
            // and an empty list gives 1. Archived rows are not in this list, so they do not count.
            DynPk data = new DynPk
            {
                Zeile = list.IsNullOrEmpty() ? 1 : list.Max(x => x.Zeile) + 1,
                VersicherungHistory = GetSelectedVersHistory().Id
            };

            VersHistory hist = GetSelectedVersHistory();
            bool isLatestTimeline = hist.IsLatestTimeLine();
            // Unlike the grid list, this reload from the DAO is not filtered by Archived, and it
            // is handed to the dialog as CurrentList.
            List<DynPk> currentList = _dynPkDao.GetByHistory(hist);

            DynPkEditDialog dlg = new()
            {
                Data = new DynPkOptions()
                {
                    Data = data,
                    CurrentList = currentList,
                    IsCodeEditable = this.IsCodeEditable(isLatestTimeline, hist, data),
                    IsAnMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgW),
                    IsBemerkungEditable = IsBemerkungEditable(data),
                    IsAlterVonMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AlterVonM),
                    IsAlterVonWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AlterVonF)
                }
            };

            // The new row is saved only on OK, but it is returned in either case.
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynPkDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }

            return data;
        }

        /// <summary>
        /// Returns silently for a null row or while editing is disabled, for example when a group
        /// row is focused.
        /// </summary>
        private void DoEditDynData(DynPk data)
        {
            if (data == null || !barButtonItemEditDynData.Enabled)
            {
                return;
            }

            VersHistory hist = GetSelectedVersHistory();
            bool isLatestTimeline = hist.IsLatestTimeLine();
            // The dialog gets a fresh, unfiltered list from the DAO for this history rather than
            // the grid's filtered copy.
            List<DynPk> currentList = _dynPkDao.GetByHistory(hist);
            DynPkEditDialog dlg = new()
            {
                Data = new DynPkOptions()
                {
                    Data = data,
                    CurrentList = currentList,
                    IsCodeEditable = this.IsCodeEditable(isLatestTimeline, hist, data),
                    IsAnMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgW),
                    IsBemerkungEditable = IsBemerkungEditable(data),
                    IsAlterVonMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AlterVonM),
                    IsAlterVonWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AlterVonF)
                }
            };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynPkDao.Save(dlg.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }
        }

        /// <summary>
        /// Delete errors surface as a ManagedException carrying the original message.
        /// </summary>
        private void DoDeleteDynData(DynPk toDelete)
        {
            try
            {
                _dynPkDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, ex.Message));
            }
        }


        /// <summary>
        /// True only in the latest timeline when every row in the list is unarchived and the helper
        /// finds no one using the row's code from the current timeline. An empty list passes the
        /// All check, so the helper alone decides.
        /// </summary>
        private bool AreAllValuesNotArchived(bool isLatestTimeline, List<DynPk> list, DynPk data, VersHistory hist)
        {
            if (isLatestTimeline && list.All(x => !x.Archived))
            {
                return
                    !_versicherungInfoHelper.FindWhoIsUsingCodeFromCurrentTimeline(LohncodePerson.PK, data, hist).Any();
            }

            return false;
        }


        /// <summary>
        /// An empty or unbound grid list means the row is new, so the code may be chosen freely.
        /// Otherwise the row's position in the list is converted to a row handle to check for a
        /// group row, which can occur because the view groups by one column.
        /// </summary>
        private bool IsCodeEditable(bool isLatestTimeline, VersHistory versHistory, DynPk data)
        {
            //Hole Liste der aktuellen daten
            List<DynPk> list = gridViewDynPk.DataSource as List<DynPk>;

            if (list.IsNullOrEmpty())
            {
                // Hier ist er neu und noch nicht in der liste
                //Code ist Editierbar.
                return true;
            }

            int rowHandle = list.IndexOf(data);
            bool isGroupRow = gridViewDynPk.IsGroupRow(gridViewDynPk.GetRowHandle(rowHandle));

            // All four conditions must hold: latest timeline, not archived, not a group row, and
            // the code not reported as used by IstCodeVerwendet.
            return isLatestTimeline && !data.Archived && !isGroupRow &&
                   !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.PK, data, versHistory);
        }

        /// <summary>
        /// The func selects which numeric field is tested, so one rule serves AnM, AnW, AgM, AgW
        /// and both age fields.
        /// </summary>
        private bool IsDynValueEditable(bool isLatestTimeline, VersHistory versHistory, DynPk data,
            Func<DynPk, double> func)
        {
            // Only in latest timline editable
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }

            // Editable when the code is not in calculation, or when the chosen field is still
            // exactly 0. For a calculated code, AnM 0 stays editable and AnM 3.5 is locked.
            return !_versicherungInfoHelper.IsCodeInCalculation(LohncodePerson.PK, data, versHistory) ||
                   func(data).Equals(0D);
        }

        /// <summary>
        /// Only archiving locks the remark; timeline and calculation use are not checked.
        /// </summary>
        private bool IsBemerkungEditable(DynPk data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// In the designer the method stops early, so neither the session nor the data access is
        /// touched.
        /// </summary>
        private void AhvForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // Uses the logged-in user's login name from the current session, so a session must
            // exist when the control loads.
            _gridControllerVersData = (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
                                   .InsertAction(barButtonItemAddVersData, () => DoInsertVersData())
                                   .EditAction(barButtonItemEditVersData, data => DoEditVersData(data))
                                   .DeleteAction(barButtonItemDeleteVersData, DoDeleteVersData)
                                   .RefreshButton(simpleButtonRefreshVersData)
                                   .CustomizeColumnsButton(simpleButtonAddColVersData)
                                   .DataSourceAction(LoadVersData)
                                   .FocusedRowChangedAction((i, data) =>
                                   {
                                       // Recomputes all three insurance toolbar buttons whenever
                                       // focus moves; this is the only place where they are turned
                                       // back on after the lookup handler disabled them.
                                       bool focusedRowHandelExists = gridViewVersData.IsValidRowHandle(i);
                                       bool histIsLatestTimeline = GetSelectedVersHistory().IsLatestTimeLine();

                                       // Delete needs a valid focused row outside the protected
                                       // positions, the latest timeline and an unarchived row.
                                       // Edit does not check archive or protection, because the
                                       // dialog locks individual fields instead.
                                       barButtonItemDeleteVersData.Enabled = (focusedRowHandelExists && !IsWriteProtected()) && histIsLatestTimeline && !data.Archived;
                                       barButtonItemEditVersData.Enabled = focusedRowHandelExists && (histIsLatestTimeline);
                                       barButtonItemAddVersData.Enabled = histIsLatestTimeline;
                                   })
                                   .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
                                   .Initialize(true);

            // Second controller for the DynPk grid, wired the same way but fed by LoadDynPkData.
            _gridControllerDynData = (GridWithActionsController<DynPk>) new GridWithActionsController<DynPk>(gridControlDynPk, SessionManager.Current.LoggedInUser.Loginname)
                                  .InsertAction(barButtonItemAddDynData, () => DoInsertDynData())
                                  .EditAction(barButtonItemEditDynData, data => DoEditDynData(data))
                                  .DeleteAction(barButtonItemDeleteDynData, DoDeleteDynData)
                                  .RefreshButton(simpleButtonRefreshDynAhv)
                                  .CustomizeColumnsButton(simpleButtonCustomizeColumsDynAhv)
                                  .FocusedRowChangedAction((i, data) =>
                                  {
                                      bool focusedRowHandelExists = gridViewDynPk.IsValidRowHandle(i);
                                      VersHistory hist = GetSelectedVersHistory();
                                      bool histIsLatestTimeline = hist.IsLatestTimeLine();
                                      // Group rows carry no DynPk of their own, so edit and delete
                                      // are both refused on them.
                                      bool isGroupRow = gridViewDynPk.IsGroupRow(i);

                                      // Deleting also requires that the helper does not report the
                                      // code as used in calculation.
                                      barButtonItemDeleteDynData.Enabled = focusedRowHandelExists && !data.Archived &&
                                                                           histIsLatestTimeline &&
                                                                           !_versicherungInfoHelper.IsCodeInCalculation(
                                                                               LohncodePerson.PK, data, hist) &&
                                                                           !isGroupRow;
                                      barButtonItemEditDynData.Enabled = focusedRowHandelExists &&
                                                                         histIsLatestTimeline &&
                                                                         !isGroupRow;
                                      // Adding depends only on the timeline, not on which row is
                                      // focused.
                                      barButtonItemAddDynData.Enabled = histIsLatestTimeline;
                                  }
                                  )
                                  .DataSourceAction(LoadDynPkData)
                                  .UseI18nViewDecorator(x => x.UseI18nBemerkung())
                                  .Initialize(true);
        }


        /// <summary>
        /// Loads the history entries for the model's Id and binds them inside BeginUpdate/EndUpdate
        /// so the lookup rebuilds only once.
        /// </summary>
        private void LoadAndSelectHistory(VersicherungModel model)
        {
            List<VersHistory> hist = _versicherungsHistory.GetData(model.Id);
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = hist;
            lookUpEditHistory.Properties.EndUpdate();

            // The fallback is the first entry, used when every Von lies in the future; with no
            // entries it is null.
            VersHistory selection = hist.FirstOrDefault();
            // Picks the newest entry whose Von is not after now. With two past entries and one
            // future entry, the later past one is chosen.
            var versions = hist.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (versions.IsNotNullOrEmpty())
            {
                selection = versions.FirstOrDefault();
            }

            // Setting EditValue raises EditValueChanged when the value changes, which reloads both
            // grids.
            lookUpEditHistory.EditValue = selection;
        }

        /// <summary>
        /// Only reloads the DynPk grid; LoadDynPkData still leaves out archived rows.
        /// </summary>
        private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            _gridControllerDynData.Refresh();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns barManager1 and is disposed here; child controls are
            // released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method forDesigner support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PKForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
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
            this.simpleButtonAddColVersData = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshVersData = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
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
            this.gridControlDynPk = new DevExpress.XtraGrid.GridControl();
            this.gridViewDynPk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlterVonF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlterVonM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynPk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynPk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.standaloneBarDockControlVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonAddColVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonRefreshVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.separatorControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.standaloneBarDockControlDynData);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonCustomizeColumsDynAhv);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonRefreshDynAhv);
            this.splitContainerControl1.Panel2.Controls.Add(this.separatorControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynPk);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 263;
            // 
            // standaloneBarDockControlVersData
            // 
            resources.ApplyResources(this.standaloneBarDockControlVersData, "standaloneBarDockControlVersData");
            this.standaloneBarDockControlVersData.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddDynData, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.standaloneBarDockControlDynData.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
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
            // simpleButtonAddColVersData
            // 
            resources.ApplyResources(this.simpleButtonAddColVersData, "simpleButtonAddColVersData");
            this.simpleButtonAddColVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonAddColVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddColVersData.ImageOptions.SvgImage")));
            this.simpleButtonAddColVersData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAddColVersData.Name = "simpleButtonAddColVersData";
            // 
            // simpleButtonRefreshVersData
            // 
            resources.ApplyResources(this.simpleButtonRefreshVersData, "simpleButtonRefreshVersData");
            this.simpleButtonRefreshVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsDynAhv.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsDynAhv.Name = "simpleButtonCustomizeColumsDynAhv";
            // 
            // simpleButtonRefreshDynAhv
            // 
            resources.ApplyResources(this.simpleButtonRefreshDynAhv, "simpleButtonRefreshDynAhv");
            this.simpleButtonRefreshDynAhv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // gridControlDynPk
            // 
            resources.ApplyResources(this.gridControlDynPk, "gridControlDynPk");
            this.gridControlDynPk.DataSource = typeof(SM2.BIZ.Model.DynPk);
            this.gridControlDynPk.MainView = this.gridViewDynPk;
            this.gridControlDynPk.Name = "gridControlDynPk";
            this.gridControlDynPk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDynPk});
            // 
            // gridViewDynPk
            // 
            this.gridViewDynPk.ColumnPanelRowHeight = 35;
            this.gridViewDynPk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZeile,
            this.colCode,
            this.colAlterVonF,
            this.colAlterVonM,
            this.colAgM,
            this.colAgW,
            this.colAnM,
            this.colAnW});
            this.gridViewDynPk.GridControl = this.gridControlDynPk;
            this.gridViewDynPk.GroupCount = 1;
            this.gridViewDynPk.Name = "gridViewDynPk";
            this.gridViewDynPk.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDynPk.OptionsBehavior.Editable = false;
            this.gridViewDynPk.OptionsBehavior.ReadOnly = true;
            this.gridViewDynPk.OptionsCustomization.AllowGroup = false;
            this.gridViewDynPk.OptionsCustomization.AllowSort = false;
            this.gridViewDynPk.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDynPk.OptionsView.ShowGroupPanel = false;
            this.gridViewDynPk.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDynPk.OptionsView.ShowIndicator = false;
            this.gridViewDynPk.RowHeight = 25;
            this.gridViewDynPk.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colZeile
            // 
            resources.ApplyResources(this.colZeile, "colZeile");
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // colAlterVonF
            // 
            resources.ApplyResources(this.colAlterVonF, "colAlterVonF");
            this.colAlterVonF.FieldName = "AlterVonF";
            this.colAlterVonF.Name = "colAlterVonF";
            // 
            // colAlterVonM
            // 
            resources.ApplyResources(this.colAlterVonM, "colAlterVonM");
            this.colAlterVonM.FieldName = "AlterVonM";
            this.colAlterVonM.Name = "colAlterVonM";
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
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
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
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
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
            // PKForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PKForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynPk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynPk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
