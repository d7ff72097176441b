/*
 * Shows, for one history entry of an insurance model, two read-only grids: insurance data rows and
 * DynAhv rows, each with its own add, edit and delete bar buttons. ToUI stores the model and fills
 * the history lookup, and changing the lookup's value refreshes both grids, whose controllers pull
 * their rows through LoadVersData and LoadDynAhvData keyed by the selected history. The
 * controllers are created in the Load handler, so ToUI and the lookup handlers need Load to have
 * run first, or the controller fields are still null. What may be edited or deleted depends on
 * whether the selected history is the latest timeline, on the Archived flag, on a protected first
 * row and on whether the helper reports a value or code as used in calculation. Saves and deletes
 * go through the DAOs and wrap any failure in a ManagedException carrying the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI.Controllers.Grid;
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
using DevExpress.XtraEditors.Controls;
using CommonsUI.Decorators;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class BVGForm : VersicherungControlBase
    {
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly DynAHV _dynAhvDao = Bootstrapper.GetInstance<DynAHV>();
        private readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();

        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        private GridWithActionsController<DynAhv> _gridControllerDynData;
        /// <summary>
        /// Data-source row indexes of the insurance data grid that may not be deleted and whose
        /// description and value stay locked; only index 0, the first row. IsCodeEditable also
        /// checks the DynAhv list index against this list.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int>
                                                             {
                                                                 0
                                                             };

        /// <summary>
        /// Data-source row indexes of the DynAhv grid that may not be deleted; only index 0, read
        /// by IsDynFakWriteProtected.
        /// </summary>
        private readonly List<int> _dynFakWriteProtectedRows = new List<int>
                                                             {
                                                                 0
                                                             };
        public BVGForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by ToUI and read later by IsValueEditable, IsUsed, IsCodeEditable and the history
        /// reload after the edit dialog.
        /// </summary>
        private VersicherungModel _model;

        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            LoadAndSelectHistory(_model);
            // The explicit refreshes are still needed when setting EditValue raises no change,
            // e.g. an empty history list leaves EditValue null, and the change handler ignores
            // values that are not a VersHistory.
            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection leaves both grids and all buttons as they were.
            if (lookUpEditHistory.EditValue is VersHistory)
            {
                _gridControllerVersData.Refresh();
                _gridControllerDynData.Refresh();
                // After the reload, edit and delete on both grids are switched off; the add
                // buttons keep whatever state they had.
                barButtonItemDeleteVersData.Enabled = false;
                barButtonItemEditVersData.Enabled = false;
                barButtonItemDeleteDynData.Enabled = false;
                barButtonItemEditDynData.Enabled = false;
            }
        }

        private VersHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as VersHistory;
        }

        /// <summary>
        /// The editor shows only Von as two-digit day and month with a four-digit year,
        /// dot-separated; the tooltip adds " - " and the trimmed Bemerkung when one is set, and
        /// since it belongs to the whole editor it reflects the value formatted last.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is VersHistory versHistory)
            {
                var value = string.Format("{0:dd.MM.yyyy}", versHistory.Von);
                e.DisplayText = value;
                var hint = value;
                if (!string.IsNullOrEmpty(versHistory.Bemerkung))
                {
                    hint += " - " + versHistory.Bemerkung.SecureTrim();
                }
                lookUpEditHistory.ToolTip = hint;
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current selection; on OK the list is reloaded and the
            // selection rule of LoadAndSelectHistory applies again, so the entry picked in the
            // dialog is not kept.
            VersHistoryListEditDialog dialog = new VersHistoryListEditDialog
            {
                SelectedHistory = GetSelectedVersHistory()
            };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory(_model);
            }
        }

        private List<FirmaVersicherungData> LoadVersData()
        {
            // With no history selected the grid gets an empty list instead of a DAO call.
            var history = GetSelectedVersHistory();
            if (history != null)
            {
                return _firmaVersicherungDao.GetData(history.Id);
            }
            return new List<FirmaVersicherungData>();
        }

        private bool IsWriteProtected()
        {
            // The focused view handle is mapped to the data-source index, so the check is against
            // the position in the loaded list.
            var rowIndex = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(rowIndex);
        }

        private void DoEditVersData(FirmaVersicherungData data)
        {
            // Nothing opens when the focus logic has disabled the edit button.
            if (!barButtonItemEditVersData.Enabled) return;
            var hist = GetSelectedVersHistory();
            // The three flags are worked out once here and only passed to the dialog, which
            // decides what it lets the user change.
            bool isLatestTimeline = hist.IsLatestTimeLine();
            VersDataEditDialog dialog = new VersDataEditDialog
                                            {
                                                Data = new VersDataOptions
                                                           {
                                                               Data = data,
                                                               IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, hist, data),
                                                               IsCommentEditable = IsCommentEditable(data),
                                                               IsValueEditable = IsValueEditable(isLatestTimeline, hist, data)
                                                           }
                                            };
            // Only a confirmed dialog is saved; a DAO failure is rethrown as ManagedException with
            // the original message in the text.
            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(String.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }
        }
        private FirmaVersicherungData DoInsertVersData()
        {
            // Returns null without opening a dialog when adding is disabled for the selected
            // history.
            if (!barButtonItemAddVersData.Enabled) return null;
            var hist = GetSelectedVersHistory();
            // The new row gets its key from the DAO for this history and is linked to the history
            // by its Id; all three fields are editable for a new row.
            FirmaversicherungenKey key = _firmaVersicherungDao.GetNextKey(hist);
            FirmaVersicherungData data = new FirmaVersicherungData
                                            {
                                                Id = key,
                                                FkVersicherungenHist = hist.Id
                                            };
            VersDataEditDialog dialog = new VersDataEditDialog
                                            {
                                                Data = new VersDataOptions
                                                            {
                                                                Data = data,
                                                                IsDescriptionEditable = true,
                                                                IsCommentEditable = true,
                                                                IsValueEditable = true
                                                            }
                                            };
            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(String.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }
            // The new object is returned whether the dialog was confirmed or cancelled and whether
            // it was saved.
            return data;
        }
        /// <summary>
        /// False for an older timeline, an archived row or a protected row; protection is read from
        /// the focused grid row, not from data.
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

        private bool IsValueEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            // Same three locks as for the description, checked before the helper call.
            if (!isLatestTimeline || data.Archived || IsWriteProtected()) return false;

            // When the helper reports the selected row as in calculation, the value may only be
            // set while it is still exactly zero: Wert 0 gives true, Wert 12.5 gives false.
            if (_versicherungInfoHelper.IsPGInCalculation(_model, _gridControllerVersData.GetSelected(), GetSelectedVersHistory()))
            {
                return data.Wert.Equals(0d);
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
                throw new ManagedException(String.Format(Resources.Fehler_beim_löschen__0_, ex.Message));
            }
        }

        private List<DynAhv> LoadDynAhvData()
        {
            var history = GetSelectedVersHistory();
            if (history == null)
            {
                return new List<DynAhv>();
            }
            // Archived rows are dropped here, so the DynAhv grid only ever holds non-archived
            // rows.
            var result = _dynAhvDao
                .GetByHistory(history)
                .Where(x => !x.Archived)
                .ToList();
            return result;
        }

        /// <summary>
        /// Reads _model, not the model parameter; false when VersTyp is null, otherwise the
        /// negation of IsCodeInCalculation, which needs VersTyp to be a LohncodePerson for the
        /// cast.
        /// </summary>
        private bool IsUsed(VersicherungModel model, VersHistory history, DynAhv data)
        {
            if (_model.VersTyp == null)
            {
                return false;
            }
            return !_versicherungInfoHelper.IsCodeInCalculation((LohncodePerson)_model.VersTyp, data, history);
        }

        private bool IsDynFakWriteProtected()
        {
            // Cast to ColumnView to map the focused handle to its data-source index, then checked
            // against the DynAhv protection list.
            var rowIndex = ((ColumnView)gridViewDynAhv).GetDataSourceRowIndex(gridViewDynAhv.FocusedRowHandle);
            return _dynFakWriteProtectedRows.Contains(rowIndex);
        }

        private DynAhv DoInsertDynData()
        {
            // Works only while the grid holds a List of DynAhv; otherwise null is returned and no
            // dialog opens.
            var list = gridControlDynAhv.DataSource as List<DynAhv>;
            if (list == null) return null;
            // Zeile is one above the highest shown: rows with Zeile 1, 2 and 5 give 6, an empty
            // grid gives 1; archived rows are not in the grid list and so not counted.
            DynAhv newObject = new DynAhv
            {
                Zeile = list.IsNullOrEmpty() ? 1 : list.Max(x => x.Zeile) + 1,
                VersicherungHistory = GetSelectedVersHistory().Id
            };

            var hist = GetSelectedVersHistory();
            bool isLatestTimeline = hist.IsLatestTimeLine();

            // CurrentList comes straight from the DAO, so unlike the grid it still includes
            // archived rows.
            DynBvgEditDialog dynBvgEditDialog = new DynBvgEditDialog
            {
                Data = new DynBvgOptions
                       {
                           Data = newObject,
                           CurrentList = _dynAhvDao.GetByHistory(hist),
                           IsCodeEditable = IsCodeEditable(isLatestTimeline, hist, newObject),
                           IsBemerkungEditable = IsBemerkungEditable(newObject),
                           IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, hist, newObject)
                       }
            };
            if (dynBvgEditDialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynAhvDao.Save(dynBvgEditDialog.Data.Data);
                }
                catch (Exception e)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, e.Message));
                }
            }
            // Returned whether or not the dialog was confirmed and the row saved.
            return newObject;
        }

        private void DoEditDynData(DynAhv data)
        {
            // Does nothing for a null row or while the edit button is disabled.
            if (data == null || !barButtonItemEditDynData.Enabled) return;
            var hist = GetSelectedVersHistory();
            bool isLatestTimeline = hist.IsLatestTimeLine();
            DynBvgEditDialog dynAhvEditDialog = new DynBvgEditDialog
                                                    {
                                                        Data = new DynBvgOptions
                                                                    {
                                                                        Data = data,
                                                                        CurrentList = _dynAhvDao.GetByHistory(hist),
                                                                        IsCodeEditable = IsCodeEditable(isLatestTimeline, hist, data),
                                                                        IsBemerkungEditable = IsBemerkungEditable(data),
                                                                        IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, hist, data)
                                                                    }
                                                    };
            if (dynAhvEditDialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _dynAhvDao.Save(dynAhvEditDialog.Data.Data);
                }
                catch (Exception e)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, e.Message));
                }
            }
        }

        private void DoDeleteDynData(DynAhv toDelete)
        {
            try
            {
                _dynAhvDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(String.Format(Resources.Fehler_beim_löschen__0_, ex.Message));
            }
        }

        private bool IsCodeEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            // An empty or missing grid list makes the code editable, which is the case when adding
            // the first row.
            var dynBvgList = gridViewDynAhv.DataSource as List<DynAhv>;
            if (dynBvgList.IsNullOrEmpty()) return true;
            // A row not yet in the list, such as a new one, gets index -1 and so never counts as
            // protected.
            var index = dynBvgList.IndexOf(data);
            if (isLatestTimeline && !data.Archived && !_writeProtectedRows.Contains(index))
            {
                // On an editable row the code stays open only while the helper says it is not yet
                // used for this history.
                return !_versicherungInfoHelper.IstCodeVerwendet((LohncodePerson)_model.VersTyp, data, versHistory);
            }
            return false;
        }

        private bool IsBemerkungEditable(DynAhv data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// Locked on older timelines and for archived rows; unlike the code, the protected row and
        /// usage do not matter here.
        /// </summary>
        private bool IsBezeichnungEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }
            return !data.Archived;
        }

        private void AhvForm_Load(object sender, EventArgs arg)
        {
            // The designer runs Load too; skipping it there avoids building controllers that need
            // a logged-in session.
            if (DesignMode) return;
            // Each controller is wired to its grid and buttons and uses the user's login name;
            // Initialize(true) finishes the setup for each.
            _gridControllerVersData = (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
	.InsertAction(barButtonItemAddVersData, DoInsertVersData)
	.EditAction(barButtonItemEditVersData, DoEditVersData)
	.DeleteAction(barButtonItemDeleteVersData, DoDeleteVersData)
	.RefreshButton(simpleButtonRefreshVersData)
	.CustomizeColumnsButton(simpleButtonAddColVersData)
	.DataSourceAction(LoadVersData)
				.FocusedRowChangedAction((i, data) =>
		{
			// Delete needs a valid focused row that is not protected, a latest-timeline history
			// and a non-archived row; edit needs only a valid row on the latest timeline; add
			// needs only the latest timeline.
			var valid = gridViewVersData.IsValidRowHandle(i);
			bool isLatestTimeline = GetSelectedVersHistory()
				.IsLatestTimeLine();
			barButtonItemDeleteVersData.Enabled = valid && !IsWriteProtected() && isLatestTimeline && !data.Archived;
			barButtonItemEditVersData.Enabled = valid && isLatestTimeline;
			barButtonItemAddVersData.Enabled = isLatestTimeline;
		})
		.UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar()).Initialize(true);

            _gridControllerDynData = (GridWithActionsController<DynAhv>) new GridWithActionsController<DynAhv>(gridControlDynAhv, SessionManager.Current.LoggedInUser.Loginname)
	.InsertAction(barButtonItemAddDynData, DoInsertDynData)
	.EditAction(barButtonItemEditDynData, DoEditDynData)
	.DeleteAction(barButtonItemDeleteDynData, DoDeleteDynData)
	.RefreshButton(simpleButtonRefreshDynAhv)
	.CustomizeColumnsButton(simpleButtonCustomizeColumsDynAhv)
				.FocusedRowChangedAction((i, data) =>
		{
			var valid = gridViewDynAhv.IsValidRowHandle(i);
			VersHistory history = GetSelectedVersHistory();
			bool isLatestTimeline = history
				.IsLatestTimeLine();
			// DynAhv rows also need IsUsed to be true before they may be deleted.
			barButtonItemDeleteDynData.Enabled = valid && !IsDynFakWriteProtected() && isLatestTimeline && !data.Archived && !IsUsed(_model, history, data);
			barButtonItemEditDynData.Enabled = valid && isLatestTimeline;
			barButtonItemAddDynData.Enabled = isLatestTimeline;
		})
	.DataSourceAction(LoadDynAhvData)
	.UseI18nViewDecorator(x => x.UseI18nBemerkung().UseI18nBezeichnung()).Initialize(true);
        }

        private void LoadAndSelectHistory(VersicherungModel model)
        {
            List<VersHistory> history = _versicherungsHistory.GetData(model.Id);
            // BeginUpdate and EndUpdate wrap the data-source swap so the lookup updates once.
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = history;
            lookUpEditHistory.Properties.EndUpdate();
            // The first entry is the fallback, e.g. when every entry starts in the future; an
            // empty list gives null and thus empty grids.
            VersHistory selectedItem = history.FirstOrDefault();
            // ein Datensatz sollte ausgewählt werden, der in der Vergangenheit am Nähesten eintrifft
            var historyAssignableForValue = history
                .Where(i => DateTime.Now >= i.Von)
                .OrderByDescending(x => x.Von)
                .ToList();
            // From entries starting last year, this spring and next year, the spring one wins: it
            // has the latest Von that is not after now.
            if (historyAssignableForValue.IsNotNullOrEmpty())
            {
                selectedItem = historyAssignableForValue.FirstOrDefault();
            }
            lookUpEditHistory.EditValue = selectedItem;
        }

        /// <summary>
        /// Reloads only the DynAhv grid through LoadDynAhvData.
        /// </summary>
        private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            _gridControllerDynData.Refresh();
        }
    }
}
