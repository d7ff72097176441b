/*
 * Shows a company's insurance groups for one history entry in an upper grid, and the detail rows
 * belonging to the focused group in a lower grid. ToUI stores the model, fills the history lookup
 * and picks an entry; the grids then load through LoadVersData and LoadDynAhvData, which both read
 * the lookup's current value. A detail row belongs to a group when its Code starts with the
 * group's PG. AhvForm_Load must run before ToUI, because it builds both grid controllers that ToUI
 * refreshes. The focused-row callbacks set which add, edit and delete buttons are enabled, and the
 * Do* handlers check those flags before they act.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Dialogs.MandBasisTabelle;
using SM2.Properties;
using CommonsUI.Controllers.Grid;
using Commons;
using Commons.Exceptions;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class UVGZKTGForm : VersicherungControlBase
    {
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly DynAHV _dynKtgDao = Bootstrapper.GetInstance<DynAHV>();
        private readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        
        /// <summary>
        /// Both controllers are null until AhvForm_Load builds them, and ToUI calls Refresh on them
        /// without a null check.
        /// </summary>
        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        private GridWithActionsController<DynAhv> _gridControllerDynData;

        /// <summary>
        /// Set only by ToUI; the editability checks read it and call VersTyp on it, so those checks
        /// need ToUI to have run.
        /// </summary>
        private VersicherungModel _model;

        public UVGZKTGForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The model is stored before LoadAndSelectHistory because setting the lookup value fires
        /// EditValueChanged, which refreshes grids that read _model. The explicit refreshes below
        /// also cover a null selection, which the change handler ignores; with no history both
        /// grids load empty lists.
        /// </summary>
        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            LoadAndSelectHistory(_model);
            _gridControllerVersData.Refresh();
            _gridControllerDynData.Refresh();
        }

        # region History

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup (null) matches no VersHistory, so the grids keep their old rows.
            // The buttons are disabled because any focused row belongs to the previous history;
            // the focused-row callbacks in AhvForm_Load enable them again.
            if (lookUpEditHistory.EditValue is VersHistory history)
            {
                _gridControllerVersData.Refresh();
                _gridControllerDynData.Refresh();
                barButtonItemDeleteVersData.Enabled = false;
                barButtonItemEditVersData.Enabled = false;
                barButtonItemDeleteDynData.Enabled = false;
                barButtonItemEditDynData.Enabled = false;
            }
        }

        private VersHistory GetSelectedVersHistory()
        {
            // Null when nothing is selected or the value is not a VersHistory; the loaders turn
            // that into empty lists.
            return lookUpEditHistory.EditValue as VersHistory;
        }

        private void lookUpEditHistory_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is VersHistory history)
            {
                // Shows only the Von date as day.month.four-digit year; the remark goes into the
                // tooltip only.
                string text = $"{history.Von:dd.MM.yyyy}";
                e.DisplayText = text;

                string tooltip = text;
                if (!string.IsNullOrEmpty(history.Bemerkung))
                {
                    tooltip += $" - {history.Bemerkung.SecureTrim()}";
                }
                // The tooltip belongs to the whole editor, so it ends up reflecting whichever
                // value was formatted last.
                lookUpEditHistory.ToolTip = tooltip;
            }
        }

        /// <summary>
        /// The current selection is handed to the dialog. After OK, the list is reloaded and an
        /// entry is picked again by the date rule in LoadAndSelectHistory, so the earlier selection
        /// is not restored.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            VersHistoryListEditDialog dialog = new VersHistoryListEditDialog
            {
                SelectedHistory = GetSelectedVersHistory()
            };

            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                LoadAndSelectHistory(_model);
            }
        }

        #endregion

        #region Uvgz- Ktg Verwaltung

        /// <summary>
        /// With no history selected, the upper grid gets an empty list. Archived groups are always
        /// filtered out here.
        /// </summary>
        private List<FirmaVersicherungData> LoadVersData()
        {
            var hist = GetSelectedVersHistory();
            if (hist == null)
            {
                return new List<FirmaVersicherungData>();
            }
            return _firmaVersicherungDao.GetData(hist.Id).Where(x => !x.Archived).ToList();
        }

        private bool IsPGEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            // The PG may change only in the latest timeline, on a group that is not archived and
            // whose PG the helper does not report as used.
            return isLatestTimeline && !data.Archived && !_versicherungInfoHelper.IstPGVerwendet(_model, data, hist);
        }

        private void DoEditVersData(FirmaVersicherungData data)
        {
            // The controller may call this even when the button is off, so this check enforces the
            // state set in the focused-row callback.
            if (!barButtonItemEditVersData.Enabled)
            {
                return;
            }
            
            var hist = GetSelectedVersHistory();
            // Each flag below is worked out from the selected history and the row before the
            // dialog opens; the dialog itself only gets the results.
            bool isLatestTimeline = hist.IsLatestTimeLine();
            VersDataKtgUvgzEditDialog editDialog = new VersDataKtgUvgzEditDialog
            {
                Data = new VersDataKtgUvgzOptions
                {
                    Data = data,
                    IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, hist, data),
                    IsCommentEditable = IsCommentEditable(data),
                    IsPGEditable = IsPGEditable(isLatestTimeline, hist, data),
                }
            };

            if (editDialog.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Only the lower grid is refreshed after saving. Save errors are rethrown as
                    // ManagedException with the original message.
                    _firmaVersicherungDao.Save(editDialog.Data.Data);
                    _gridControllerDynData.Refresh();
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }
        }

        private FirmaVersicherungData DoInsertVersData()
        {
            // Returns null when adding is disabled, which the focused-row callback allows only in
            // the latest timeline.
            if (!barButtonItemAddVersData.Enabled)
            {
                return null;
            }

            var hist = GetSelectedVersHistory();
            // The key is taken from the DAO for the selected history before the dialog opens, and
            // every field of the new group is editable.
            var nextKey = _firmaVersicherungDao.GetNextKey(hist);
            FirmaVersicherungData newItem = new FirmaVersicherungData()
            {
                Id = nextKey,
                FkVersicherungenHist = hist.Id,
            };
            VersDataKtgUvgzEditDialog editDialog = new VersDataKtgUvgzEditDialog
            {
                Data = new VersDataKtgUvgzOptions
                {
                    Data = newItem,
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsPGEditable = true,
                }
            };

            if (editDialog.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(editDialog.Data.Data);
                    // A saved new group also gets its default detail row, so the lower grid never
                    // starts empty for it.
                    AddFirstItemToDetails(editDialog.Data.Data, hist);
                    _gridControllerDynData.Refresh();
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                }
            }

            // The new object is returned whether the dialog was confirmed or cancelled.
            return newItem;
        }
        
        private void AddFirstItemToDetails(FirmaVersicherungData data, VersHistory hist)
        {
            // Builds the default detail row: the code is the PG plus "0" (PG "U" gives "U0"), with
            // labels in four languages. It is given Zeile 1, and the lower grid's focused-row
            // callback never enables edit or delete for a row with Zeile 1.
            DynAhv firstItem = new DynAhv
            {
                Code = data.PG + "0",
                Bezeichnung0 = "Nicht versichert",
                Bezeichnung1 = "Non assuré",
                Bezeichnung2 = "non assicurato",
                Bezeichnung3 = "not insured",
                VersicherungHistory = hist.Id,
                Zeile = 1,
            };
            _dynKtgDao.Save(firstItem);
        }

        private bool IsArchivePossible(VersicherungModel model, FirmaVersicherungData data, VersHistory hist)
        {
            // An archived group can always be archived. Otherwise this requires that the helper
            // finds no employees using the PG from the current timeline.
            if (data.Archived)
            {
                return true;
            }
            var mitarbeiterToLohncode = _versicherungInfoHelper.FindWhoIsUsingPGAndWhenFromCurrentTimeline(model, data);
            return !mitarbeiterToLohncode.Any();
        }
        
        private bool IsDescriptionEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            // Labels are frozen outside the latest timeline and on archived groups.
            if (!isLatestTimeline)
            {
                return false;
            }

            return !data.Archived;
        }

        private bool IsCommentEditable(FirmaVersicherungData data)
        {
            return !data.Archived;
        }

        private void DoDeleteVersData(FirmaVersicherungData toDelete)
        {
            try
            {
                // Delete errors are wrapped the same way as save errors, keeping the original
                // message.
                _firmaVersicherungDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_,ex.Message));
            }
        }

        private List<DynAhv> LoadDynAhvData()
        {
            var hist = GetSelectedVersHistory();
            if (hist == null)
            {
                return new List<DynAhv>();
            }
            // The null-conditional allows calls before the upper controller exists; with no group
            // focused, selectedPG is null and the list stays empty.
            var firstVers = _gridControllerVersData?.GetSelected();
            string selectedPG = firstVers?.PG;

            var dynAhv = new List<DynAhv>();
            if (selectedPG.IsNotNullOrEmpty())
            {
                // Matching is by prefix: PG "U" selects codes such as "U0" and "U1", plus any
                // other code that begins with "U". Archived rows are dropped.
                dynAhv = _dynKtgDao.GetByHistory(hist).Where(x => x.Code.StartsWith(selectedPG) && !x.Archived).ToList();
            }
            return dynAhv;
        }

        /// <summary>
        /// Null rows and models without VersTyp count as unused. Otherwise VersTyp is cast to
        /// LohncodePerson for the helper.
        /// </summary>
        private bool IsCodeUsed(VersicherungModel model, DynAhv data, VersHistory hist)
        {
            if (data == null)
            {
                return false;
            }
            if (model.VersTyp != null)
            {
                return _versicherungInfoHelper.IstCodeVerwendet((LohncodePerson) _model.VersTyp.Value, data, hist);
            }
            return false;
        }
        
        private DynAhv DoInsertDynData()
        {
            // Does nothing unless the lower grid is already bound to a List<DynAhv>.
            if (gridControlDynKtgUvgz.DataSource is not List<DynAhv> allDatas)
            {
                return null;
            }
            var all = _dynKtgDao.GetByHistory(GetSelectedVersHistory()).ToList();
            // The new Zeile is one above the highest Zeile across the whole history, not just this
            // group; for example, rows 1, 2 and 5 give 6, and an empty history gives 1.
            int newZeile = all.IsNullOrEmpty() ? 1 : all.Max(x => x.Zeile) + 1;
            DynAhv newItem = new DynAhv
            {
                Zeile = newZeile,
                VersicherungHistory = GetSelectedVersHistory().Id,
                Code = _gridControllerVersData.GetSelected().PG
            };

            var hist = GetSelectedVersHistory();

            bool isLatestTimeline = hist.IsLatestTimeLine();
            // The dialog's comparison list holds every row of this history whose code shares the
            // first character of the new code, taken from the selected PG.
            var currentList = _dynKtgDao.GetByHistory(GetSelectedVersHistory()).Where(x => x.Code.StartsWith(newItem.Code.Substring(0, 1))).ToList();
            DynKtgUvgzEditDialog editDialog = new DynKtgUvgzEditDialog
            {
                Data = new DynKtgUvgzOptions
                {
                    Data = newItem,
                    
                    CurrentList = currentList,
                    IsLohnAbEditable = IsLohnEditable(isLatestTimeline, hist, newItem, d => d.LohnAb),
                    IsLohnBisEditable = IsLohnEditable(isLatestTimeline, hist, newItem, d => d.LohnBis),
                    IsCodeEditable = IsCodeEditable(isLatestTimeline, hist, newItem),

                    IsAnMEditable = IsDynValueEditable(isLatestTimeline, hist, newItem, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestTimeline, hist, newItem, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestTimeline, hist, newItem, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestTimeline, hist, newItem, d => d.AgW),

                    IsBemerkungEditable = IsCommentEditable(newItem,hist),

                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, hist, newItem)
                }
            };
            if (editDialog.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    _dynKtgDao.Save(editDialog.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }

            // As with groups, the new object is returned even if the dialog was cancelled.
            return newItem;
        }

        private void DoEditDynData(DynAhv data)
        {
            // Null rows, a disabled edit button or an unbound grid all end the call quietly.
            if (data == null)
            {
                return;
            }
            
            if (!barButtonItemEditDynData.Enabled)
            {
                return;
            }
            
            if (gridControlDynKtgUvgz.DataSource is not List<DynAhv> allDatas)
            {
                return;
            }
            var hist = GetSelectedVersHistory();

            bool isLatestTimeline = hist.IsLatestTimeLine();
            // Uses the same first-character grouping as DoInsertDynData, so the dialog sees the
            // same comparison list.
            var currentList = _dynKtgDao.GetByHistory(GetSelectedVersHistory()).Where(x => x.Code.StartsWith(data.Code.Substring(0, 1))).ToList();
            DynKtgUvgzEditDialog editDialog = new DynKtgUvgzEditDialog
            {
                Data = new DynKtgUvgzOptions
                {
                    Data = data,
                    
                    CurrentList = currentList,
                    IsLohnAbEditable = IsLohnEditable(isLatestTimeline, hist, data, d => d.LohnAb),
                    IsLohnBisEditable = IsLohnEditable(isLatestTimeline, hist, data, d => d.LohnBis),
                    IsCodeEditable = IsCodeEditable(isLatestTimeline, hist, data),

                    IsAnMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnM),
                    IsAnWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AnW),
                    IsAgMEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgM),
                    IsAgWEditable = IsDynValueEditable(isLatestTimeline, hist, data, d => d.AgW),

                    IsBemerkungEditable = IsCommentEditable(data, hist),

                    IsBezeichnungEditable = IsBezeichnungEditable(isLatestTimeline, hist, data)
                }
            };
            if (editDialog.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    _dynKtgDao.Save(editDialog.Data.Data);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Resources.Fehler_beim_speichern___0_, ex.Message));
                }
            }
        }

        private void DoDeleteDynData(DynAhv toDelete)
        {
            // Deletes only while the grid is bound to a list. Failures are rethrown as
            // ManagedException.
            if (gridControlDynKtgUvgz.DataSource is not List<DynAhv> all)
            {
                return;
            }

            try
            {
                _dynKtgDao.Delete(toDelete);
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_,ex.Message));
            }
        }

        private bool IsLohnEditable(bool isLatestTimeline, VersHistory versHistory, IDynVers data, Func<DynAhv, double> func)
        {
            // Null rows count as new and are fully editable.
            if (data == null)
            {
                return true;
            }
            // In this timeline and not archived
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }
            // not in use for calculation or the Lohn-field is 0
            if (_model.VersTyp == null)
            {
                return false;
            }
            // Even when the code is used in a calculation, a wage bound still at 0 stays editable.
            // For example, LohnBis 0 on a used code is editable, while LohnBis 5000 is not.
            return !_versicherungInfoHelper.IsCodeInCalculation((LohncodePerson) _model.VersTyp.Value, data, versHistory) ||
                   (data is DynAhv dynAhv && func(dynAhv).Equals((double) 0));
        }
        
        /// <summary>
        /// Unlike the wage checks, this one ignores the timeline; only archiving, a missing VersTyp
        /// or use in a calculation lock the remark.
        /// </summary>
        private bool IsCommentEditable(IDynVers data, VersHistory versHistory)
        {
            if (data == null)
            {
                return true;
            }
            // not archived
            if (data.Archived || _model.VersTyp == null)
            {
                return false;
            }
            // not in use for calculation
            return !_versicherungInfoHelper.IsCodeInCalculation((LohncodePerson)_model.VersTyp.Value, data, versHistory);
        }
        
        private bool IsBezeichnungEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            if (data == null)
            {
                return true;
            }
            // In this timeline and not archived
            if (!isLatestTimeline)
            {
                return false;
            }

            return !data.Archived;
        }
        
        /// <summary>
        /// This check always asks about LohncodePerson.UVGZ, whatever _model.VersTyp holds, and
        /// lets a value of exactly 0 stay editable.
        /// </summary>
        private bool IsDynValueEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data, Func<DynAhv, double> func)
        {
            if (data == null)
            {
                return true;
            }
            // In this timeline and not archived
            if (!isLatestTimeline || data.Archived)
            {
                return false;
            }

            // not in use for calculation or is 0
            return !_versicherungInfoHelper.IsCodeInCalculation((LohncodePerson) LohncodePerson.UVGZ, data, versHistory) || func(data).Equals((double) 0);
        }
        
        private bool IsCodeEditable(bool isLatestTimeline, VersHistory versHistory, DynAhv data)
        {
            if (data == null)
            {
                // always true because will be Inserted when clicking on plus button
                return true;
            }

            // The code is locked outside the latest timeline, on archived rows, and once
            // IsCodeUsed reports it in use.
            return isLatestTimeline && !data.Archived && !IsCodeUsed(_model, data, versHistory);
        }
        #endregion
        
        private void AhvForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, which has no session or logged-in user.
            if (DesignMode)
            {
                return;
            }
            // The upper controller is built first. Its focused-row callback therefore refreshes
            // the lower grid with ?. because the lower controller does not exist yet during this
            // Initialize.
            _gridControllerVersData = (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAddVersData, DoInsertVersData)
                .EditAction(barButtonItemEditVersData, DoEditVersData)
                .DeleteAction(barButtonItemDeleteVersData, DoDeleteVersData)
                .RefreshButton(simpleButtonRefreshVersData)
                .CustomizeColumnsButton(simpleButtonAddColVersData)
                .DataSourceAction(LoadVersData)
                .FocusedRowChangedAction((i, data) =>
                {
                    var rowHandleIsValid = gridViewVersData.IsValidRowHandle(i);
                    var hist = GetSelectedVersHistory();
                    var isLatestTimeline = hist.IsLatestTimeLine();

                    // Delete needs a valid row in the latest timeline that is not archived and
                    // whose PG is not in use. Edit needs only a valid row in the latest timeline,
                    // and add needs only the latest timeline.
                    barButtonItemDeleteVersData.Enabled = rowHandleIsValid && isLatestTimeline && !data.Archived &&
                                                          !_versicherungInfoHelper.IstPGVerwendet(_model, data, hist);
                    barButtonItemEditVersData.Enabled = rowHandleIsValid && isLatestTimeline;
                    barButtonItemAddVersData.Enabled = isLatestTimeline;
                    // Focusing another group reloads the lower grid, since LoadDynAhvData filters
                    // by the focused PG.
                    _gridControllerDynData?.Refresh();
                })
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
                .Initialize();

            _gridControllerDynData = (GridWithActionsController<DynAhv>) new GridWithActionsController<DynAhv>(gridControlDynKtgUvgz, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAddDynData, DoInsertDynData)
                .EditAction(barButtonItemEditDynData, DoEditDynData)
                .DeleteAction(barButtonItemDeleteDynData, DoDeleteDynData)
                .RefreshButton(simpleButtonRefreshDynAhv)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsDynAhv)
                .FocusedRowChangedAction((i, data) =>
                {
                    var hist = GetSelectedVersHistory();
                    var rowHandleIsValid = gridViewDynKtgUvgz.IsValidRowHandle(i);
                    var isLatestTimeline = hist.IsLatestTimeLine();

                    // The row with Zeile 1, seeded by AddFirstItemToDetails, can never be edited
                    // or deleted. Other rows can be deleted only when they are not archived and
                    // their code is not in use.
                    barButtonItemDeleteDynData.Enabled = rowHandleIsValid && isLatestTimeline && !data.Archived &&
                                                         !IsCodeUsed(_model, data, hist) && data.Zeile != 1;
                    barButtonItemEditDynData.Enabled = rowHandleIsValid && isLatestTimeline && data.Zeile != 1;                    
                    barButtonItemAddDynData.Enabled = isLatestTimeline;                    
                })
                .DataSourceAction(LoadDynAhvData)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nBemerkung())
                .Initialize();
        }

        private void LoadAndSelectHistory(VersicherungModel model)
        {
            // The lookup's data source is replaced inside BeginUpdate and EndUpdate so it redraws
            // once.
            var historyList = _versicherungsHistory.GetData(model.Id);

            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = historyList;
            lookUpEditHistory.Properties.EndUpdate();

            // By default the first entry is taken, or null for an empty list.
            VersHistory selectedHistorie = historyList.FirstOrDefault();
            
            // Prefers the entry with the latest Von that is not in the future. If every entry
            // starts in the future, the first entry in list order is kept.
            var currentList = historyList.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (currentList.IsNotNullOrEmpty())
            {
                selectedHistorie = currentList.FirstOrDefault();
            }
            
            lookUpEditHistory.EditValue = selectedHistorie;
        }

        private void checkEditShowFVArch_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads only the upper grid through LoadVersData.
            _gridControllerVersData.Refresh();
        }
    }
}
