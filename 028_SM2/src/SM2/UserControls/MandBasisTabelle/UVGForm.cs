/*
 * Shows, for one history entry of an insurance model, two read-only grids: firm insurance data
 * rows and dynamic UVG rows. The Load handler wires each grid to a GridWithActionsController that
 * links the add, edit and delete bar buttons, the refresh and column buttons, and a data-source
 * callback that reads the history selected in the lookup. ToUI stores the model, fills the lookup,
 * picks an entry and refreshes both grids, so Load must have run first or the controller fields
 * are still null. Dialogs do the editing; this class works out which fields they unlock from the
 * timeline, the Archived flag, the protected rows and code usage.
 */
using Commons;
using Commons.Exceptions;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Dialogs.MandBasisTabelle;
using VersDataEditDialog = SM2.Dialogs.MandBasisTabelle.VersDataEditDialog;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class UVGForm : VersicherungControlBase
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these services are resolved from
        /// the Bootstrapper container as soon as the control is built, designer instances included.
        /// </summary>
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly DynSUVA _dynUvgDao = Bootstrapper.GetInstance<DynSUVA>();
        private readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        /// <summary>
        /// Both controllers are created in AhvForm_Load and stay null until then; ToUI, the lookup
        /// handler and the checkbox handler all dereference them.
        /// </summary>
        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        private GridWithActionsController<DynUvg> _gridControllerDynData;
        /// <summary>
        /// Data-source row indexes, not keys: IsWriteProtected compares the focused row's position
        /// in the list from LoadVersData, so the first two entries in that order are protected
        /// whatever they contain.
        /// </summary>
        List<int> _writeProtectedRows = new List<int> { 0, 1 };

        /// <summary>
        /// Set by ToUI and reused when the history list is reloaded after the edit dialog and by
        /// IsValueEditable.
        /// </summary>
        private VersicherungModel _model;

        public UVGForm() : base()
        {
            InitializeComponent();
        }

        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            // Both grids load through callbacks that read the lookup's selection, so the history
            // must be selected before the refresh calls below.
            LoadAndSelectHistory(_model);
            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-history value leaves the grids and buttons as they are.
            if (lookUpEditHistory.EditValue is VersHistory)
            {
                _gridControllerVersData.Refresh();
                _gridControllerDynData.Refresh();

                // Edit and delete stay disabled after the reload until a focus change runs the
                // FocusedRowChangedAction callbacks, which re-enable them for a focused row.
                barButtonItemDeleteVersData.Enabled = false;
                barButtonItemEditVersData.Enabled = false;
                barButtonItemDeleteDynData.Enabled = false;
                barButtonItemEditDynData.Enabled = false;
            }
        }

        VersHistory GetSelectedVersHistory()
        {
            // Null when nothing is selected, so callers that dereference the result rely on a
            // history having been selected.
            return lookUpEditHistory.EditValue as VersHistory;
        }

        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The box shows only the start date in dd.MM.yyyy form. The tooltip adds " - " and the
            // Bemerkung after SecureTrim when Bemerkung is not empty, and it is overwritten each
            // time a value is formatted.
            if (e.Value is VersHistory hist)
            {
                var nur = string.Format("{0:dd.MM.yyyy}", hist.Von);
                e.DisplayText = nur;
                var detail = nur;
                if (!String.IsNullOrEmpty(hist.Bemerkung))
                {
                    detail += " - " + hist.Bemerkung.SecureTrim();
                }
                lookUpEditHistory.ToolTip = detail;
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            VersHistory selectedHist = GetSelectedVersHistory();
            var dialog = new VersHistoryListEditDialog { SelectedHistory = selectedHist };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The list is rebuilt and the entry is chosen again by the date rule in
                // LoadAndSelectHistory, so the entry picked before the dialog opened is not kept.
                LoadAndSelectHistory(_model);
            }
        }

        private List<FirmaVersicherungData> LoadVersData()
        {
            VersHistory hist = GetSelectedVersHistory();
            // Without a history the grid gets an empty list instead of null.
            if (hist != null)
            {
                return _firmaVersicherungDao.GetData(hist.Id);
            }
            else
            {
                return new List<FirmaVersicherungData>();
            }

        }

        bool IsWriteProtected()
        {
            // The focused row handle is turned into a data-source index so that it can be compared
            // with _writeProtectedRows.
            int currentRow = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(currentRow);
        }

        private void DoEditVersData(FirmaVersicherungData data)
        {
            // Returns early while the edit button is disabled, so every caller of this action
            // follows the button state set in FocusedRowChangedAction.
            if (!barButtonItemEditVersData.Enabled) return;
            var hist = GetSelectedVersHistory();
            // The result decides whether the description and the value can be edited; the comment
            // depends only on the Archived flag.
            bool isLatestTimeline = hist.IsLatestTimeLine();
            var dialog = new VersDataEditDialog()
            {
                Data = new VersDataOptions()
                {
                    Data = data,
                    IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, hist, data),
                    IsCommentEditable = IsCommentEditable(data),
                    IsValueEditable = IsValueEditable(isLatestTimeline, hist, data),
                }
            };

            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    // Only the object the dialog returns is saved, and only after OK; any save
                    // exception is rethrown as a ManagedException that carries its message.
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception x)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, x.Message));
                }
            }
        }

        private FirmaVersicherungData DoInsertVersData()
        {
            // Null means the add button was disabled and nothing was created.
            if (!barButtonItemAddVersData.Enabled) return null;

            VersHistory hist = GetSelectedVersHistory();
            // The DAO derives the new row's key from the selected history; the history id also
            // sets the new row's link.
            FirmaversicherungenKey nextKey = _firmaVersicherungDao.GetNextKey(hist);
            FirmaVersicherungData newData = new FirmaVersicherungData()
            {
                Id = nextKey,
                FkVersicherungenHist = hist.Id
            };

            var dialog = new VersDataEditDialog()
            {
                Data = new VersDataOptions()
                {
                    Data = newData,
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsValueEditable = true,
                }
            };

            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception x)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, x.Message));
                }
            }
            // The new object is returned after both OK and cancel; only OK saves it.
            return newData;
        }

        bool IsDescriptionEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            // Rows of an older timeline are read-only, whatever their other state.
            if (!isLatestTimeline)
            {
                return false;
            }
            return !data.Archived && !IsWriteProtected();
        }

        bool IsCommentEditable(FirmaVersicherungData data)
        {
            // Comments stay editable on older timelines; only archiving locks them.
            return !data.Archived;
        }

        bool IsValueEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }
            if (data.Archived)
            {
                return false;
            }
            // IsWriteProtected and GetSelected read the grid's focused row, not the data argument,
            // so this check assumes data is the focused row.
            if (!IsWriteProtected())
            {
                return true;
            }
            //Bei den gesperrten Zeilen ... editierbar wenn PG nicht im Code vorkommt
            if (this._versicherungInfoHelper.IsPGInCalculation(_model, _gridControllerVersData.GetSelected(), GetSelectedVersHistory()))
            {
                //PG wird ersetzt! --> ändern auf null
                return data.Wert.Equals(0);
            }
            return true;
        }

        private void DoDeleteVersData(FirmaVersicherungData toDelete)
        {
            try
            {
                // Exceptions from the DAO are rethrown as a ManagedException with the delete error
                // text.
                _firmaVersicherungDao.Delete(toDelete);
            }
            catch (Exception x)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, x.Message));
            }
        }

        private List<DynUvg> LoadDynAhvData()
        {
            VersHistory hist = GetSelectedVersHistory();

            if (hist == null)
            {
                return new List<DynUvg>();
            }
            else
            {
                // Archived dynamic rows are filtered out here, so the grid and Zeile numbering in
                // DoInsertDynData only see active rows.
                return _dynUvgDao.GetByHistory(hist).Where(x => !x.Archived).ToList();
            }
        }

        private DynUvg DoInsertDynData()
        {
            // Null when the grid is not bound to a List<DynUvg>, which tells the controller
            // nothing was inserted.
            var gridDataSource = gridControlDynUvg.DataSource as List<DynUvg>;
            if (gridDataSource == null) return null;

            DynUvg newData = new DynUvg()
            {
                Zeile = gridDataSource.IsNullOrEmpty() ? 1 : gridDataSource.Max(x => x.Zeile) + 1,
                VersicherungHistory = GetSelectedVersHistory().Id,
            };

            VersHistory versHistory = GetSelectedVersHistory();
            bool isLatestTimeline = versHistory.IsLatestTimeLine();
            var dialog = new DynUvgEditDialog()
            {
                Data = new DynUvgOptions()
                {
                    Data = newData,
                    CurrentList = _dynUvgDao.GetByHistory(GetSelectedVersHistory()),
                    IsCodeEditable = IsCodeEditable(isLatestTimeline, versHistory, newData),
                    IsBUAGmEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.BUAG_m),
                    IsBUAGwEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.BUAG_w),
                    IsNBUAGmEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.NBUAG_m),
                    IsNBUAGwEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.NBUAG_w),
                    IsNBUANmEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.NBUAN_m),
                    IsNBUANwEditable = IsDynValueEditable(isLatestTimeline, versHistory, newData, (x) => x.NBUAN_w),
                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, versHistory, newData),
                    IsCommentEditable = IsCommentEditable(newData),
                }
            };

            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynUvgDao.Save(dialog.Data.Data);
                }
                catch (Exception x)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, x.Message));
                }
            }
            // As with DoInsertVersData, the object is returned whether or not the dialog saved it.
            return newData;
        }

        private void DoEditDynData(DynUvg data)
        {
            // A null row or a disabled edit button ends the call before any dialog opens.
            if (data == null || !barButtonItemEditDynData.Enabled) return;
            VersHistory versHistory = GetSelectedVersHistory();
            bool isLatestTimeline = versHistory.IsLatestTimeLine();
            var dialog = new DynUvgEditDialog()
            {
                Data = new DynUvgOptions()
                {
                    Data = data,
                    CurrentList = _dynUvgDao.GetByHistory(GetSelectedVersHistory()),
                    IsCodeEditable = IsCodeEditable(isLatestTimeline, versHistory, data),
                    IsBUAGmEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.BUAG_m),
                    IsBUAGwEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.BUAG_w),
                    IsNBUAGmEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.NBUAG_m),
                    IsNBUAGwEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.NBUAG_w),
                    IsNBUANmEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.NBUAN_m),
                    IsNBUANwEditable = IsDynValueEditable(isLatestTimeline, versHistory, data, (x) => x.NBUAN_w),
                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, versHistory, data),
                    IsCommentEditable = IsCommentEditable(data)
                }
            };

            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynUvgDao.Save(dialog.Data.Data);
                }
                catch (Exception x)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, x.Message));
                }
            }
        }

        private void DoDeleteDynData(DynUvg toDelete)
        {
            try
            {
                _dynUvgDao.Delete(toDelete);
            }
            catch (Exception x)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, x.Message));
            }
        }

        bool IsCommentEditable(DynUvg data)
        {
            return !data.Archived;
        }

        bool IsBezeichnungEditable(bool isLatestTimeline, VersHistory versHistory, DynUvg data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }
            // Unlike the value fields, the description does not depend on whether the code is used
            // in a calculation.
            return !data.Archived;
        }

        bool IsDynValueEditable(bool isLatestTimeline, VersHistory versHistory, DynUvg data, Func<DynUvg, double> func)
        {
            // An older timeline or an archived row locks every value field.
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }
            //Code wird in Berechnung verwendet und Wert auf 0 vergleichen --> nicht editierbar! Ansonsten schon!
            return !_versicherungInfoHelper.IsCodeInCalculation(LohncodePerson.SUVA, data, versHistory) || func(data).Equals(0);
        }

        bool IsArchiveEditable(bool isLatestTimeline, VersHistory versHistory, DynUvg data)
        {
            // True only when the helper finds no user of this code in the current timeline; the
            // other two parameters are not read.
            return !_versicherungInfoHelper.FindWhoIsUsingCodeFromCurrentTimeline(LohncodePerson.SUVA, data, versHistory).Any();
        }

        bool IsCodeEditable(bool isLatestTimeline, VersHistory versHistory, DynUvg data)
        {
            // The code can be changed only on the latest timeline, for a row that is not archived,
            // while IstCodeVerwendet reports false.
            return isLatestTimeline && !data.Archived && _versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.SUVA, data, versHistory) == false;
        }

        private void AhvForm_Load(object sender, EventArgs e)
        {
            // The controllers need a logged-in session, so the designer host exits here and the
            // fields stay null.
            if (DesignMode) return;

            // Each controller chains its button, data-source and focus callbacks and then calls
            // Initialize(true); the chain result is cast back to the generic controller type.
            _gridControllerVersData = (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAddVersData, () => DoInsertVersData())
                .EditAction(barButtonItemEditVersData, (data) => DoEditVersData(data))
                .DeleteAction(barButtonItemDeleteVersData, (data) => DoDeleteVersData(data), null)
                .RefreshButton(simpleButtonRefreshVersData)
                .CustomizeColumnsButton(simpleButtonAddColVersData)
                .DataSourceAction(() => LoadVersData())
                .FocusedRowChangedAction((i, data) =>
                {
                    var isValid = gridViewVersData.IsValidRowHandle(i);

                    // GetSelectedVersHistory is dereferenced without a check, so this callback
                    // expects a selected history.
                    bool isLatestTimeline = GetSelectedVersHistory().IsLatestTimeLine();

                    // Delete needs a valid focused row that is not one of the two protected rows,
                    // the latest timeline and a row that is not archived; edit needs only a valid
                    // row and the latest timeline.
                    barButtonItemDeleteVersData.Enabled = isValid && !IsWriteProtected() && isLatestTimeline && !data.Archived;
                    barButtonItemEditVersData.Enabled = isValid && isLatestTimeline;
                    // Adding depends only on the timeline, so it stays possible with no row
                    // focused.
                    barButtonItemAddVersData.Enabled = isLatestTimeline;
                })
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
                .Initialize(true);

            _gridControllerDynData = (GridWithActionsController<DynUvg>) new GridWithActionsController<DynUvg>(gridControlDynUvg, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAddDynData, () => DoInsertDynData())
                .EditAction(barButtonItemEditDynData, (data) => DoEditDynData(data))
                .DeleteAction(barButtonItemDeleteDynData, (data) => DoDeleteDynData(data), null)
                .RefreshButton(simpleButtonRefreshDynAhv)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsDynAhv)
                .FocusedRowChangedAction((i, data) =>
                {
                    var isValid = gridViewDynUvg.IsValidRowHandle(i);
                    VersHistory hist = GetSelectedVersHistory();
                    bool isLatestTimeline = hist.IsLatestTimeLine();
                    // A dynamic row can be deleted only if IstCodeVerwendet reports its code
                    // unused for this history, besides the timeline and Archived checks.
                    barButtonItemDeleteDynData.Enabled = isValid && isLatestTimeline
                        && !data.Archived
                        && !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.SUVA, data, hist);
                    barButtonItemEditDynData.Enabled = isValid && isLatestTimeline;
                    barButtonItemAddDynData.Enabled = isLatestTimeline;
                })
                .DataSourceAction(() => LoadDynAhvData())
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nBemerkung())
                .Initialize(true);
        }

        void LoadAndSelectHistory(VersicherungModel model)
        {
            // The history list for the model's id becomes the lookup's data source; BeginUpdate
            // and EndUpdate bracket the swap.
            List<VersHistory> history = _versicherungsHistory.GetData(model.Id);

            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = history;
            lookUpEditHistory.Properties.EndUpdate();

            VersHistory selectedHist = history.FirstOrDefault();
            // Picks the latest entry already in effect. Example: start dates A < B < C with only C
            // in the future selects B; if every entry starts in the future, the first entry in
            // list order is kept, and an empty list selects null.
            List<VersHistory> greaterThanCurrent = history.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (greaterThanCurrent.IsNotNullOrEmpty())
            {
                selectedHist = greaterThanCurrent.FirstOrDefault();
            }

            // Setting EditValue is what the grids' data-source callbacks read when the next
            // refresh runs.
            lookUpEditHistory.EditValue = selectedHist;
        }

        private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the dynamic grid through LoadDynAhvData for the currently selected history.
            _gridControllerDynData.Refresh();
        }
    }
}
