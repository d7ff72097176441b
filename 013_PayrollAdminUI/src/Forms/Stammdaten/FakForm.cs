/*
 * Maintains the family-allowance settings of one canton. Picking a canton loads the insurance
 * histories of type Lohnausgleichskasse_Publica into the lookup and preselects one. That selection
 * then fills two grids: insurance data rows and DynFak rate rows. The history held in
 * lookUpEditHistory is the shared state: every save and delete reloads its grid from whatever
 * history is selected at that moment. Add and edit open a modal dialog, save through a UIAction
 * only on OK, and then put focus back on a row found by Id in the list the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.Properties;

using PayrollAdminUI.Dialogs;

namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class FakForm : XtraForm
    {
        /// <summary>
        /// The three services are resolved from the Bootstrapper once per form instance and used
        /// for all loads, saves and deletes.
        /// </summary>
        private readonly IVersHistService _histService = Bootstrapper.GetInstance<IVersHistService>();

        private readonly IVersDataService _versDataService = Bootstrapper.GetInstance<IVersDataService>();

        private readonly IDynFakService _dynFakService = Bootstrapper.GetInstance<IDynFakService>();

        /// <summary>
        /// Positions, not Ids or code numbers, in the non-archived insurance data list. The first
        /// four rows of that list cannot be deleted and keep their description read-only, so which
        /// records are protected follows the order the service returns.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int> { 0, 1, 2, 3 };

        public FakForm()
        {
            InitializeComponent();

            // The panel holding the history lookup and both grids stays disabled until a canton is
            // picked, which enables it after the first load.
            panelControl1.Enabled = false;

            // Row buttons start disabled and are switched on only by the grids' FocusedRowChanged
            // handlers once a valid row is focused.
            simpleButtonVersDataDel.Enabled = false;
            simpleButtonVersDataEdit.Enabled = false;

            simpleButtonDynFakDel.Enabled = false;
            simpleButtonDynFakEdit.Enabled = false;

            InitDecorators();
        }

        private void InitDecorators()
        {
            new I18nGridViewDecorator(gridViewVersData).UseI18nDescription().UseI18nComment();
        }


        #region Kanton
        private void comboBoxEditFakKanton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null EditValue is passed on as a null canton rather than an empty string.
            LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());
            panelControl1.Enabled = true;
        }

        private void LoadDataFromCanton(string kanton)
        {
            // The list bound here is also the one searched for the default selection below.
            List<IVersicherungHistory> history = _histService.GetHistory(VersicherungTyp.Lohnausgleichskasse_Publica, kanton);

            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = history;
            lookUpEditHistory.Properties.EndUpdate();

            // The first entry the service returns is the fallback when no entry has started yet,
            // and is null when the list is empty.
            IVersicherungHistory versicherungHistory = history.FirstOrDefault();

            // Entries whose Von is not after the local current time, latest first. With two past
            // entries and one future one, the later past entry wins; with only future entries the
            // fallback stays.
            List<IVersicherungHistory> historyCurrent = history.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();

            if (historyCurrent.IsNotNullOrEmpty())
            {
                versicherungHistory = historyCurrent.FirstOrDefault();
            }

            // Setting EditValue raises EditValueChanged, and that handler is what loads both
            // grids; there is no direct load call here.
            lookUpEditHistory.EditValue = versicherungHistory;
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // A null or foreign value leaves both grids with their previous content.
            if (lookUpEditHistory.EditValue is IVersicherungHistory history)
            {
                LoadData(history);
            }
        }

        /// <summary>
        /// Returns null when the lookup holds no history. The reload, add and refocus paths all
        /// read the selection through this method.
        /// </summary>
        private IVersicherungHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as IVersicherungHistory;
        }

        private void LoadData(IVersicherungHistory history)
        {
            // Insurance data is loaded before the DynFak rows, each under its own wait cursor.
            LoadVersData(history);
            LoadDynFakData(history);
        }


        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is IVersicherungHistory history)
            {
                // Day and month are zero-padded and joined by literal dots, so the culture's date
                // separator is never used.
                var str = $"{history.Von:dd'.'MM'.'yyyy}";

                e.DisplayText = str;

                var tooltip = str; 

                if (!string.IsNullOrEmpty(history.Bemerkung))
                {
                    tooltip += $" - {history.Bemerkung.SecureTrim()}";
                }

                // The editor's tooltip is set as a side effect of formatting, so it shows the
                // entry most recently formatted.
                lookUpEditHistory.ToolTip = tooltip;
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            VersHistoryListEditDialog dlg = new VersHistoryListEditDialog { VersTyp = VersicherungTyp.Lohnausgleichskasse_Publica, SelectedHistory = GetSelectedVersHistory() };

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Reloading the whole canton re-runs the default selection, so the lookup can land
                // on a different entry than the one shown before the dialog.
                LoadDataFromCanton(GetSelectedVersHistory().Kanton);
            }
        }
        #endregion

        #region VersData

        private void LoadVersData(IVersicherungHistory history)
        {
            using (new WaitCursor())
            {
                // Archived rows are dropped, so the write-protected positions count only
                // non-archived rows.
                var list = _versDataService.GetByHistory(history).Where(x => !x.Archived).ToList();

                gridControlVersData.BeginUpdate();
                // Clearing the data source first makes the grid rebind even when the new list has
                // the same type as the old one.
                gridControlVersData.DataSource = null;
                gridControlVersData.DataSource = list;
                gridControlVersData.EndUpdate();
                gridViewVersData.BestFitColumns();
            }
        }

        private void gridViewVersData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool isValidRow = gridViewVersData.IsValidRowHandle(e.FocusedRowHandle);
            // Edit stays allowed on protected rows; only deletion is blocked there.
            simpleButtonVersDataDel.Enabled = isValidRow && !IsWriteProtected();
            simpleButtonVersDataEdit.Enabled = isValidRow;
        }

        private void gridViewVersData_DoubleClick(object sender, EventArgs e)
        {
            EditVersData(GetSelectedVersData());
        }

        private bool IsWriteProtected()
        {
            // User sorting and grouping are turned off in the designer, so the data source index
            // normally matches the visible row position.
            var dataSourceRow = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);

            return _writeProtectedRows.Contains(dataSourceRow);
        }

        private void DoEditVersData(VersDataOptions data)
        {
            VersDataEditDialog dlg = new VersDataEditDialog { Data = data };

            // Cancel leaves everything untouched; only OK runs the save and the reload.
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                new UIAction(ParentForm, "Speichern", args =>
                    {
                        try
                        {
                            _versDataService.Save(dlg.Data.Data);
                        }
                        catch (Exception ex)
                        {
                            // Any save failure is rethrown as ManagedException carrying the
                            // localized message plus the original exception text.
                            throw new ManagedException(string.Format(Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, ex.Message));
                        }
                    })
                    .PostProcess(args =>
                    {
                        // The reload reads the currently selected history, not the one the edited
                        // row belongs to.
                        LoadVersData(GetSelectedVersHistory());
                    })
                    .Execute();
            }
        }

        private void simpleButtonVersDataAdd_Click(object sender, EventArgs e)
        {

            DoEditVersData(new VersDataOptions
            {
                Data =
                                new VersicherungData
                                {
                                    VersicherungHistory = GetSelectedVersHistory().Id.GetValueOrDefault(),
                                    // code-nr. for new row
                                    CodeNr = _versDataService.GetByHistory(GetSelectedVersHistory()).IsNullOrEmpty() ? 101 : _versDataService.GetByHistory(GetSelectedVersHistory()).Max(x => x.CodeNr) + 1,
                                    CreatedOn = DateTime.Now
                                },
                IsDescriptionEditable = true,
                IsCommentEditable = true,
                IsValueEditable = true
            });

            // After the dialog, focus moves to the last row of whatever list the grid is bound to
            // at that point. An empty list leaves focus unchanged.
            if (gridControlVersData.DataSource is List<IVersicherungData> list)
            {
                var lastItem = list.LastOrDefault();

                if (lastItem == null)
                {
                    return;
                }

                var lastIndex = list.FindIndex(x => x.Id == lastItem.Id);

                gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(lastIndex);
            }
        }

        private void EditVersData(IVersicherungData data)
        {
            if (data == null)
            {
                return;
            }

            // The description can be edited only on rows outside the four protected positions;
            // comment and value are always editable.
            DoEditVersData(new VersDataOptions { Data = GetSelectedVersData(), IsDescriptionEditable = !IsWriteProtected(), IsCommentEditable = true, IsValueEditable = true });

            if (gridControlVersData.DataSource is List<IVersicherungData> list)
            {
                // The edited row is found again by Id in the list bound after the dialog.
                var lastIndex = list.FindIndex(x => x.Id == data.Id);

                gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(lastIndex);
            }
        }


        private void simpleButtonVersDataEdit_Click(object sender, EventArgs e)
        {
            EditVersData(GetSelectedVersData());
        }



        private void simpleButtonVersDataDel_Click(object sender, EventArgs e)
        {
            // The row is captured at click time, before any confirmation, so later focus changes
            // do not alter what gets deleted.
            IVersicherungData toDelete = GetSelectedVersData();

            new UIAction(ParentForm, "Delete", args =>
                {
                    try
                    {
                        _versDataService.Delete(toDelete);
                    }
                    catch (Exception ex)
                    {
                        throw new ManagedException(string.Format(Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, ex.Message));
                    }
                })
                .Validate(args => toDelete != null)
                .PostProcess(args =>
                {
                    LoadVersData(GetSelectedVersHistory());
                })
                .ConfirmAction(Resources.Allgemein_Sind_Sie_sicher_)
                .Execute();


        }

        private IVersicherungData GetSelectedVersData()
        {
            // Returns null when no row is focused or the focused row is not an IVersicherungData.
            return gridViewVersData.GetRow(gridViewVersData.FocusedRowHandle) as IVersicherungData;
        }

        #endregion


        #region DynFak
        private void LoadDynFakData(IVersicherungHistory history)
        {
            using (new WaitCursor())
            {
                // Unlike the insurance data, DynFak rows are bound without any archived filter.
                var list = _dynFakService.GetByHistory(history);

                gridControlDynFak.BeginUpdate();
                gridControlDynFak.DataSource = null;
                gridControlDynFak.DataSource = list;
                gridControlDynFak.EndUpdate();
                gridViewdynFak.BestFitColumns();
            }
        }

        private void gridViewdynFak_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool isValidRow = gridViewdynFak.IsValidRowHandle(e.FocusedRowHandle);
            // DynFak rows have no write protection, so delete and edit follow only row validity.
            simpleButtonDynFakDel.Enabled = isValidRow;
            simpleButtonDynFakEdit.Enabled = isValidRow;
        }

        private void gridViewdynFak_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colZulagenArt)
            {
                // Convert.ToInt32 turns a null value into 0, which falls to the question mark like
                // any code other than 1 and 2.
                switch (Convert.ToInt32(e.Value))
                {
                    case 1:
                        e.DisplayText = Resources.KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Kinderzulagen;
                        break;
                    case 2:
                        e.DisplayText = Resources.KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Ausbildungszulagen;
                        break;
                    default:
                        e.DisplayText = "?";
                        break;
                }
            }
        }

        private void gridViewdynFak_DoubleClick(object sender, EventArgs e)
        {
            EditDynFak(GetSelectedDynFak());
        }

        private void simpleButtonDynFakAdd_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the grid is bound to a List of IDynFak.
            if (gridControlDynFak.DataSource is List<IDynFak> list)
            {
                // The new row number continues after the highest existing one; rows numbered 1 to
                // 4 give 5.
                DynFak data = new DynFak { CreatedOn = DateTime.Now, Zeile = list.Max(x => x.Zeile) + 1 };

                DoEditDynFak(data);

                var lastItem = list.LastOrDefault();

                if (lastItem == null)
                {
                    return;
                }

                var lastIndex = list.FindIndex(x => x.Id == lastItem.Id);

                gridViewdynFak.FocusedRowHandle = gridViewdynFak.GetRowHandle(lastIndex);
            }
        }

        private void simpleButtonDynFakEdit_Click(object sender, EventArgs e)
        {
            EditDynFak(GetSelectedDynFak());
        }

        private void simpleButtonDynFakDel_Click(object sender, EventArgs e)
        {
            IDynFak toDelete = GetSelectedDynFak();

            new UIAction(ParentForm, "Delete", args =>
                {
                    try
                    {
                        _dynFakService.Delete(toDelete);
                    }
                    catch (Exception ex)
                    {
                        // Reuses the localized delete message of the insurance-data grid.
                        throw new ManagedException(string.Format(Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, ex.Message));
                    }
                })
                .Validate(args => toDelete != null)
                .PostProcess(args =>
                {
                    LoadDynFakData(GetSelectedVersHistory());
                })
                .ConfirmAction(Resources.Allgemein_Sind_Sie_sicher_)
                .Execute();
        }

        private IDynFak GetSelectedDynFak()
        {
            // Returns null when no row is focused, which EditDynFak treats as nothing to edit.
            return gridViewdynFak.GetRow(gridViewdynFak.FocusedRowHandle) as IDynFak;
        }

        private void EditDynFak(IDynFak data)
        {
            if (data == null)
            {
                return;
            }

            DoEditDynFak(data);

            // This reads the view's DataSource, while the insurance-data path reads the grid
            // control's.
            if (gridViewdynFak.DataSource is List<IDynFak> list)
            {
                var lastIndex = list.FindIndex(x => x.Id == data.Id);

                gridViewdynFak.FocusedRowHandle = gridViewdynFak.GetRowHandle(lastIndex);
            }
        }

        private void DoEditDynFak(IDynFak data)
        {
            DynFakEditDialog dlg = new DynFakEditDialog { Data = data };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                new UIAction(ParentForm, "Speichern", args =>
                    {
                        try
                        {
                            // The dialog's object itself is saved here, with no options wrapper
                            // around it as the insurance-data dialog has.
                            _dynFakService.Save(dlg.Data);
                        }
                        catch (Exception ex)
                        {
                            throw new ManagedException(string.Format(Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, ex.Message));

                        }
                    })
                    .PostProcess(args =>
                    {
                        LoadDynFakData(GetSelectedVersHistory());
                    })
                    .Execute();
            }
        }
        #endregion
    }
}
