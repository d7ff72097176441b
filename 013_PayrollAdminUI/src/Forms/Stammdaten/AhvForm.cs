/*
 * Keeps two grids in step with the validity period chosen in the lookup: fixed insurance values at
 * the top and wage bands with contribution rates below. Choosing a period fires EditValueChanged,
 * and that reloads both grids from their services. Add and edit open a modal dialog. On OK they
 * save through a UIAction whose post-process reloads the affected grid, and then focus is moved
 * back to the row concerned. Delete buttons are enabled from each grid's focused row position,
 * checked against fixed index lists. On load, the most recent period already in effect is selected
 * automatically.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Service;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using static Commons.Extensions;
using VersicherungData = PayrollAdminBIZ.BIZ.Model.VersicherungData;

namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class AhvForm : XtraForm
    {
        /// <summary>
        /// The three services are resolved from the Bootstrapper once per form instance and used
        /// for all reads, saves and deletes.
        /// </summary>
        private readonly IVersHistService _histService = Bootstrapper.GetInstance<IVersHistService>();
        private readonly IVersDataService _versDataService = Bootstrapper.GetInstance<IVersDataService>();
        private readonly IDynAhvService _dynAhvService = Bootstrapper.GetInstance<IDynAhvService>();

        /// <summary>
        /// These are positions in the bound list, not Ids or CodeNr values: the first five
        /// fixed-value rows can't be deleted and their description can't be edited. Sorting is
        /// disabled in the grid, so the display order matches the list order.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new() { 0, 1, 2, 3, 4 };
        /// <summary>
        /// The same rule applies to the wage-band grid, where only the first three list positions
        /// are protected from deletion.
        /// </summary>
        private readonly List<int> _dynFakWriteProtectedRows = new() { 0, 1, 2 };

        public AhvForm()
        {
            InitializeComponent();
            // These stay disabled until FocusedRowChanged reports a valid row, so nothing can be
            // edited or deleted before a grid has data.
            simpleButtonVersDataDel.Enabled = false;
            simpleButtonVersDataEdit.Enabled = false;
            simpleButtonDynFakDel.Enabled = false;
            simpleButtonDynFakEdit.Enabled = false;

            InitDecorators();
        }

        private void InitDecorators()
        {
            new I18nGridViewDecorator(gridViewVersData)
                .UseI18nDescription()
                .UseI18nComment();

            new I18nGridViewDecorator(gridViewDynAhv)
                .UseI18nBezeichnung()
                .UseI18nBemerkung();

            // Maps a column to the row handles whose cells are shown empty and grey. Here the
            // wage-from and wage-to cells of the first displayed band row are always hidden.
            _disabledCells = new Dictionary<GridColumn, List<int>>
            {
                { colLohnAb, new List<int> { 0 }},  
                { colLohnBis, new List<int> { 0 }}
            };
        }

        #region Alterssicherung

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-history value is ignored, so the grids keep whatever they last showed.
            if (lookUpEditHistory.EditValue is IVersicherungHistory history)
            {
                LoadData(history);
            }
        }

        private IVersicherungHistory GetSelectedVersHistory() => lookUpEditHistory.EditValue as IVersicherungHistory;

        private void LoadData(IVersicherungHistory history)
        {
            LoadVersData(history);
            LoadDynAhvData(history);
        }

        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is IVersicherungHistory tarif)
            {
                // Only the start date, in day.month.year form, appears in the box. The trimmed
                // remark is added after " - " and goes only into the tooltip.
                var von = $"{tarif.Von:dd.MM.yyyy}";
                e.DisplayText = von;
                var text = von;

                if (!string.IsNullOrEmpty(tarif.Bemerkung))
                {
                    text += " - " + tarif.Bemerkung.SecureTrim();
                }
                lookUpEditHistory.ToolTip = text;
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var dlg = new VersHistoryListEditDialog
            {
                VersTyp = VersicherungTyp.Alterssicherung, 
                SelectedHistory = GetSelectedVersHistory()
            };

            // LoadAndSelectHistory reselects the latest period already in effect, not the one
            // chosen before the dialog. The explicit reloads refresh the grids even if that
            // selection does not change the edit value.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory();
                LoadVersData(GetSelectedVersHistory());
                LoadDynAhvData(GetSelectedVersHistory());
            }
        }

        private void LoadVersData(IVersicherungHistory history)
        {
            using (new WaitCursor())
            {
                // Archived entries are hidden here, but the CodeNr calculation in the add handler
                // still counts them.
                var data = _versDataService.GetByHistory(history).Where(x => !x.Archived).ToList();
                
                gridControlVersData.BeginUpdate();
                // Clearing the source first makes the grid drop its old binding.
                // BeginUpdate/EndUpdate group the change into one repaint.
                gridControlVersData.DataSource = null;
                gridControlVersData.DataSource = data;
                gridControlVersData.EndUpdate();
                gridViewVersData.BestFitColumns();
            }
        }
        
        private void gridViewVersData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var valid = gridViewVersData.IsValidRowHandle(e.FocusedRowHandle);
            
            // Delete needs a valid row outside the protected positions, while edit only needs a
            // valid row.
            simpleButtonVersDataDel.Enabled = valid && !IsWriteProtected();
            simpleButtonVersDataEdit.Enabled = valid;
        }

        private void gridViewVersData_DoubleClick(object sender, EventArgs e)
        {
            EditVersData(GetSelectedVersData());
        }

        private bool IsWriteProtected()
        {
            // Converts the focused row handle into the position in the bound list, so positions 0
            // to 4 match _writeProtectedRows.
            var focusedIdx = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(focusedIdx);
        }

        /// <summary>
        /// Runs the dialog modally. On OK, the edited object is saved inside a UIAction, and any
        /// failure is rethrown as a ManagedException carrying the original message. On Cancel,
        /// nothing is saved and the grid is not reloaded.
        /// </summary>
        private void DoEditVersData(VersDataOptions data)
        {
            var dlg = new VersDataEditDialog { Data = data };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                new UIAction(ParentForm, "Speichern", (args) =>
                {
                    try
                    {
                        _versDataService.Save(dlg.Data.Data);
                    }
                    catch (Exception e)
                    {
                        throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, e.Message));
                    }
                }).PostProcess((args) => LoadVersData(GetSelectedVersHistory())).Execute();
            }
        }
        
        private void simpleButtonVersDataAdd_Click(object sender, EventArgs e)
        {
            // Needs a selected period. CodeNr is 101 when the period has no entries at all;
            // otherwise it is the highest existing code plus one, archived entries included. For
            // example, codes 101, 102 and 105 give 106. A missing period Id becomes 0.
            var data = new VersDataOptions
            {
                Data = new VersicherungData
                {
                    VersicherungHistory = GetSelectedVersHistory().Id.GetValueOrDefault(),
                    CodeNr = _versDataService.GetByHistory(GetSelectedVersHistory()).IsNullOrEmpty() ? 101 : _versDataService.GetByHistory(GetSelectedVersHistory()).Max(x => x.CodeNr) + 1,
                    CreatedOn = DateTime.Now
                },
                IsDescriptionEditable = true,
                IsCommentEditable = true,
                IsValueEditable = true
            };
            
            // After the dialog, whether it was confirmed or cancelled, focus moves to the last row
            // of the grid's current list.
            DoEditVersData(data);

            // Selects the entity that was just added.
            if (gridControlVersData.DataSource is not List<IVersicherungData> list) return;

            var lastItem = list.LastOrDefault();
                
            if (lastItem == null) return; 

            // The list index is turned back into a row handle, because FocusedRowHandle expects
            // handles, not list positions.
            var lastItemIdx = list.FindIndex(x => x.Id == lastItem.Id);
            gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(lastItemIdx);
        }

        private void EditVersData(IVersicherungData data)
        {
            if (data == null) return;

            // The focused row is what the dialog edits. Only the description is locked, and only
            // for protected positions; comment and value can always be changed.
            var versData = new VersDataOptions
            {
                Data = GetSelectedVersData(), 
                IsDescriptionEditable = !IsWriteProtected(),  
                IsCommentEditable = true,  
                IsValueEditable = true
            };
            DoEditVersData(versData);

            // Selects the entity that was just edited.
            if (gridControlVersData.DataSource is not List<IVersicherungData> list) return;

            // The row is found again by Id in the reloaded list, so focus follows the edited
            // entity rather than its old position.
            var lastItemIdx = list.FindIndex(x => x.Id == data.Id);
            gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(lastItemIdx);
        }

        private void simpleButtonVersDataEdit_Click(object sender, EventArgs e)
        {
            EditVersData(GetSelectedVersData());
        }

        private void simpleButtonVersDataDel_Click(object sender, EventArgs e)
        {
            var toDelete = GetSelectedVersData();

            // Validate blocks the action when no row is focused, and ConfirmAction supplies the
            // confirmation prompt. After a delete, the grid is reloaded for the current period.
            new UIAction(ParentForm, "Delete", (args) =>
            {
                try
                {
                    _versDataService.Delete(toDelete);
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, ex.Message));
                }
            }).Validate((args) => toDelete != null)
            .PostProcess((args) => LoadVersData(GetSelectedVersHistory()))
            .ConfirmAction(PayrollAdminBIZ.Properties.Resources.Allgemein_Sind_Sie_sicher_)
            .Execute();
        }

        private IVersicherungData GetSelectedVersData() => gridViewVersData.GetRow(gridViewVersData.FocusedRowHandle) as IVersicherungData;

        #endregion

        #region DynFak

        private void LoadDynAhvData(IVersicherungHistory history)
        {
            using (new WaitCursor())
            {
                // Unlike the fixed values, bands are bound exactly as the service returns them,
                // with no archive filter.
                var data = _dynAhvService.GetByHistory(history);
                gridControlDynAhv.BeginUpdate();
                gridControlDynAhv.DataSource = null;
                gridControlDynAhv.DataSource = data;
                gridControlDynAhv.EndUpdate();
                gridViewDynAhv.BestFitColumns();
            }
        }
        
        private void gridViewdynFak_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var valid = gridViewDynAhv.IsValidRowHandle(e.FocusedRowHandle);
            // Same gating as for fixed values, but against _dynFakWriteProtectedRows.
            simpleButtonDynFakDel.Enabled = valid && !IsDynFakWriteProtected();
            simpleButtonDynFakEdit.Enabled = valid;
        }

        private bool IsDynFakWriteProtected()
        {
            var focusedIdx = gridViewDynAhv.GetDataSourceRowIndex(gridViewDynAhv.FocusedRowHandle);
            return _dynFakWriteProtectedRows.Contains(focusedIdx);
        }

        #region disabled cells

        /// <summary>
        /// The list-source index is converted to a row handle so that it matches the handle keys in
        /// _disabledCells. The cell's value is left unchanged; only its text is emptied.
        /// </summary>
        private void gridViewdynFak_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Gridview of "Änderungen der Sozialabgaben"
            if (IsCellDisabled(e.Column, gridViewDynAhv.GetRowHandle(e.ListSourceRowIndex)))
            {
                e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// Built in InitDecorators, which the constructor calls. It must therefore exist before the
        /// grid first draws or formats a cell.
        /// </summary>
        private Dictionary<GridColumn, List<int>> _disabledCells;

        private bool IsCellDisabled(GridColumn col, int rowHandle)
        {
            // A column without an entry is never disabled, whatever the row.
            return _disabledCells.TryGetValue(col, out var rows) && rows.Contains(rowHandle);
        }

        #endregion

        private void gridViewdynFak_DoubleClick(object sender, EventArgs e)
        {
            EditDynAhv(GetSelectedDynAhv());
        }

        private void simpleButtonDynFakAdd_Click(object sender, EventArgs e)
        {
            // The handler does nothing unless the grid is bound to a List<IDynAhv>, which
            // LoadDynAhvData provides once a period is loaded.
            if (gridControlDynAhv.DataSource is not List<IDynAhv> list) return;

            // Zeile continues the numbering: 1 for an empty list, otherwise the highest Zeile plus
            // one. For example, rows 1, 2 and 3 give 4. The selected period must have an Id, or
            // Value throws.
            var data = new DynAhv
            {
                CreatedOn = DateTime.Now, 
                Zeile = list.IsNullOrEmpty() ? 1 : list.Max(x => x.Zeile)+1, 
                VersicherungHistory = GetSelectedVersHistory().Id.Value
            };
            DoEditDynAhv(data);

            // Selects the entity that was just added.
            var lastItem = list.LastOrDefault();
                
            if (lastItem == null) return;

            var lastItemIdx = list.FindIndex(x => x.Id == lastItem.Id);
            gridViewDynAhv.FocusedRowHandle = gridViewDynAhv.GetRowHandle(lastItemIdx);
        }

        private void simpleButtonDynFakEdit_Click(object sender, EventArgs e)
        {
            EditDynAhv(GetSelectedDynAhv());
        }

        private void simpleButtonDynFakDel_Click(object sender, EventArgs e)
        {
            var toDelete = GetSelectedDynAhv();

            new UIAction(ParentForm, "Delete", (args) =>
                {
                    try
                    {
                        _dynAhvService.Delete(toDelete);
                    }
                    catch (Exception ex)
                    {
                        throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, ex.Message));
                    }
                }).Validate((args) => toDelete != null)
                .PostProcess((args) => LoadDynAhvData(GetSelectedVersHistory()))
                .ConfirmAction(PayrollAdminBIZ.Properties.Resources.Allgemein_Sind_Sie_sicher_)
                .Execute();
        }

        private IDynAhv GetSelectedDynAhv() => gridViewDynAhv.GetRow(gridViewDynAhv.FocusedRowHandle) as IDynAhv;


        private void EditDynAhv(IDynAhv data)
        {
            if (data == null) return;

            DoEditDynAhv(data);
            // The list is read from the view's DataSource, which after the save's reload holds the
            // fresh list used for the Id lookup.
            var view = gridViewDynAhv.DataSource as List<IDynAhv>;
            if (view != null)
            {
                var lastItemIdx = view.FindIndex(x => x.Id == data.Id);
                gridViewDynAhv.FocusedRowHandle = gridViewDynAhv.GetRowHandle(lastItemIdx);
            }
        }

        private void DoEditDynAhv(IDynAhv data)
        {
            // The dialog gets a fresh list of the period's bands through CurrentList. Wage limits
            // are locked for the AHV and VK codes. The code is locked for those two and for ALV
            // and ALVZ, so an ALV row can change its wages but not its code.
            var dlg = new DynAhvEditDialog
            {
                Data = new DynAhvOptions
                {
                    Data = data, 
                    CurrentList = _dynAhvService.GetByHistory(GetSelectedVersHistory()), 
                    IsLohnEditable = data.Code != DynAHVStandardCodes.AHV && data.Code != DynAHVStandardCodes.VK,
                    IsCodeEditable = data.Code != DynAHVStandardCodes.AHV && data.Code != DynAHVStandardCodes.VK && data.Code != DynAHVStandardCodes.ALV && data.Code != DynAHVStandardCodes.ALVZ
                }
            };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                new UIAction(ParentForm, "Speichern", (args) =>
                {
                    try
                    {
                        _dynAhvService.Save(dlg.Data.Data);
                    }
                    catch (Exception e)
                    {
                        throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, e.Message));
                    }
                }).PostProcess((args) => LoadDynAhvData(GetSelectedVersHistory())).Execute();
            }
        }

        private void AhvForm_Load(object sender, EventArgs e)
        {
            // Skips service calls while the form is hosted in the designer.
            if(DesignMode) return;
            LoadAndSelectHistory();
        }

        private void LoadAndSelectHistory()
        {
            var histories = _histService.GetHistory(VersicherungTyp.Alterssicherung, null);
            
            // AHV Liste.
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = histories;
            lookUpEditHistory.Properties.EndUpdate();
            
            // Auto select from list
            var selected = histories.FirstOrDefault();
            // By default the first entry in service order is chosen. Periods that have already
            // started are preferred, latest start first. With two started periods and one future
            // one, the later of the two started periods wins. If all periods are in the future,
            // the first entry stays selected. An empty list yields null, and the grids are not
            // loaded.
            var historiesInPast = histories.Where(i => DateTime.Now >= i.Von)
                .OrderByDescending(x => x.Von)
                .ToList();
            if (historiesInPast.IsNotNullOrEmpty())
            {
                selected = historiesInPast.FirstOrDefault();
            }
            // Setting the edit value raises EditValueChanged, which loads both grids for the
            // chosen period.
            lookUpEditHistory.EditValue = selected;
        }
        #endregion

        private void gridViewDynAhv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The focused row is left out so that its focus highlight stays visible over the grey
            // background of disabled cells.
            if (IsCellDisabled(e.Column, e.RowHandle) &&
                e.RowHandle != gridViewDynAhv.FocusedRowHandle)
            {
                e.Appearance.BackColor = UIHelper.TranslateFromSkin(Color.LightGray);
            } 
        }
    }
}
