/*
 * Runs the family allowance settings screen: picking a region loads its history entries, picks one
 * by validity date, and fills two grids, one of insurance rows and one of factor rows. Every add,
 * edit, delete or archive goes through a service, then the affected grid is reloaded from that
 * service, so the grids never hold unsaved changes. The selected history entry in
 * lookUpEditHistory is the shared state that all reloads and new rows read. Grid decorators set up
 * in the constructor decide which insurance cells and rows may be edited or removed. The first
 * four data positions are kept from having their description edited or being deleted.
 */
using CommonsUI;
using CommonsUI.Decorators;
using Commons;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.BIZ.Service;
using PayrollAdminUI.Dialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.Exceptions;

namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class KizuAuzuForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept in a field because its Decorate call is repeated with the newly focused row every
        /// time the insurance focus moves.
        /// </summary>
        private GridViewAllowNavigationDecorator<IVersicherungData> _gridViewAllowNavigationDecorator;

        private readonly IVersHistService _histService = ServiceProvider.GetVersHistService();
        private readonly IVersDataService _versDataService = ServiceProvider.GetVersDataService();
        private readonly IDynFakService _dynFakService = ServiceProvider.GetDynFakService();

        /// <summary>
        /// Positions treated as protected. One overload compares grid row handles and the other
        /// compares data source indexes, so with the unsorted, ungrouped grid both point at the
        /// first four rows.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int> { 0, 1, 2, 3 };


        /// <summary>
        /// The panel stays disabled until a region is chosen, and the edit and delete buttons stay
        /// disabled until a focus change finds a valid row.
        /// </summary>
        public KizuAuzuForm()
            {
                InitializeComponent();
                panelControl1.Enabled = false;
                simpleButtonVersDataDel.Enabled = false;
                simpleButtonVersDataEdit.Enabled = false;
                simpleButtonDynFakDel.Enabled = false;
                simpleButtonDynFakEdit.Enabled = false;
                InitDecorators();
                
            }

            /// <summary>
            /// Cell editability and row colouring are decided per row by the delegates below, each
            /// of which gets the row object and its handle.
            /// </summary>
            private void InitDecorators()
            {
                // Description can be edited only on rows that are not archived and not in the
                // first four handles. Comment can be edited on any row that is not archived.
                new GridViewCellEditDecorator<IVersicherungData>(gridViewVersData)

                    .ColumnEditable(colDescription,
                        delegate (IVersicherungData fVers, int rowHandle)
                        {
                            return !fVers.Archived && IsCustomerSpecific(fVers, rowHandle);
                        })

                    .ColumnEditable(colComment,
                        delegate (IVersicherungData fVers, int rowHandle)
                        {
                            return !fVers.Archived;
                        })

                    .ColumnEditable(colValue,
                        delegate (IVersicherungData fVers, int rowHandle)
                        {
                            return !fVers.Archived && (IsCustomerSpecific(fVers, rowHandle) || true);
                        })

                    .RowCellStyle(delegate (IVersicherungData fVers, RowCellStyleEventArgs e)
                        {
                            // Rows without a bound object keep their default appearance.
                            if (fVers == null)
                            {
                                return;
                            }

                            // Alpha 80 of 255 gives archived rows a light translucent gray. Other
                            // rows are reset to transparent so a reused appearance does not keep
                            // the gray.
                            e.Appearance.BackColor = fVers.Archived ?
                                System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray)
                                : System.Drawing.Color.Transparent;
                        });


                // Removal is refused for archived rows and for protected positions; see
                // IsRemoveDisabled.
                _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<IVersicherungData>(gridViewVersData).DisableRemove(IsRemoveDisabled);

                // The context menu routes its archive and restore items to ArchiveMenuClicked and
                // UnArchiveMenuClicked; the row they act on arrives in the menu item's Tag.
                var x = MenuFactory.UnArchiveMenus<IVersicherungData>(
                    new MenuAction<IVersicherungData>(ArchiveMenuClicked, delegate (IVersicherungData v, DevExpress.Utils.Menu.DXMenuItem menu)
                    {
                        menu.Visible = false;
                    }),
                    new MenuAction<IVersicherungData>(UnArchiveMenuClicked, delegate (IVersicherungData v, DevExpress.Utils.Menu.DXMenuItem menu)
                    {
                        menu.Visible = false;
                    }));
                new GridViewContextMenuDecorator<IVersicherungData>(gridViewVersData, true).Decorate(x);
            }



            /// <summary>
            /// The panel is enabled only after the first region change, and that is what makes the
            /// history, grids and buttons usable.
            /// </summary>
            private void comboBoxEditFakKanton_SelectedIndexChanged(object sender, EventArgs e)
            {
                LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());
                panelControl1.Enabled = true;
            }

            /// <summary>
            /// Only the insurance grid honours the archive checkbox; the factor grid always shows
            /// every row of the history entry.
            /// </summary>
            private void LoadDataFromCanton(string kanton)
            {
                var history = _histService.GetHistory(kanton);

                lookUpEditHistory.Properties.BeginUpdate();
                lookUpEditHistory.Properties.DataSource = history;
                lookUpEditHistory.Properties.EndUpdate();

                // Starts from the first entry, then keeps overwriting with each entry whose Von is
                // not in the future. The result is the last started entry in list order. Example:
                // for entries A and B already started and C starting later, B is chosen. If none
                // has started, A stays selected.
                var selected = history.FirstOrDefault();
                foreach (var h in history.Where(i => DateTime.Now >= i.Von))
                {
                    selected = h;
                }

                lookUpEditHistory.EditValue = selected;

                // An empty history leaves both grids holding whatever was loaded before.
                if (selected == null)
                {
                    return;
                }

                LoadVersData(selected, checkEditArchAnzeigen.Checked);
                LoadDynFakData(selected);
            }

            /// <summary>
            /// The reload runs only when the closing value differs by reference from the current
            /// one. Only the insurance grid is reloaded here; the factor grid is not.
            /// </summary>
            private void lookUpEditHistory_CloseUp(object sender, CloseUpEventArgs e)
            {
                if (e.Value != lookUpEditHistory.EditValue)
                {
                    if (lookUpEditHistory.EditValue is IVersicherungHistory vhis)
                    {
                        LoadData(vhis);
                    }
                }
            }

            private IVersicherungHistory GetSelectedVersHistory()
            {
                return lookUpEditHistory.EditValue as IVersicherungHistory;
            }

            private void LoadData(IVersicherungHistory history)
            {
                LoadVersData(history, checkEditArchAnzeigen.Checked);
            }

            /// <summary>
            /// Shows Von as dd.MM.yyyy with literal dots. The tooltip adds the trimmed Bemerkung
            /// after " - " when there is one.
            /// </summary>
            private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
            {
                if (e.Value is IVersicherungHistory history)
                {
                    var s = string.Format("{0:dd'.'MM'.'yyyy}",history.Von);
                    e.DisplayText = s;
                    var tip = s;
                    if (!string.IsNullOrEmpty(history.Bemerkung))
                    {
                        tip += " - " + history.Bemerkung.SecureTrim();
                    }
                    lookUpEditHistory.ToolTip = tip;
                }
            }

            #region Versicherung
            /// <summary>
            /// After the history dialog is confirmed, the whole region is reloaded so new or
            /// changed entries appear and the selection is chosen again by date.
            /// </summary>
            private void simpleButtonEdit_Click(object sender, EventArgs e)
            {
                var dlg = new VersHistoryListEditDialog()
                {
                    SelectedHistory = GetSelectedVersHistory()
                };

                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    LoadDataFromCanton(this.GetSelectedVersHistory().Kanton);
                }
            }

            /// <summary>
            /// Used by the navigation decorator. It checks the grid row handle, not the data source
            /// index.
            /// </summary>
            private bool IsRemoveDisabled(IVersicherungData fVers, int rowHandle)
            {
                return fVers.Archived || IsWriteProtected(fVers, rowHandle);
            }
            private void ArchiveMenuClicked(object sender, EventArgs e)
            {
                OnUnArchiveMenuClicked(sender, e, true);
            }

            private void UnArchiveMenuClicked(object sender, EventArgs e)
            {
                OnUnArchiveMenuClicked(sender, e, false);
            }

            /// <summary>
            /// The row comes from the clicked menu item's Tag, and there is no change when that is
            /// missing. RefreshData repaints from the list already bound, so a newly archived row
            /// stays listed, drawn gray, until LoadVersData filters again.
            /// </summary>
            private bool OnUnArchiveMenuClicked(object sender, System.EventArgs e, bool archive)
            {
                var versicherungData = (sender as DevExpress.Utils.Menu.DXMenuItem)?.Tag as IVersicherungData;
                if (versicherungData == null)
                {
                    return false;
                }
                _versDataService.SetArchived(versicherungData, archive);
                gridViewVersData.RefreshData();
                return true;
            }

            private bool IsCustomerSpecific(IVersicherungData vers, int rowHandler)
            {
                return !IsWriteProtected(vers, rowHandler);
            }

            private bool IsWriteProtected(IVersicherungData vers, int rowHandler)
            {
                return _writeProtectedRows.Contains(rowHandler);
            }

            /// <summary>
            /// Without showArchived, archived rows are dropped from the list before binding.
            /// Setting DataSource to null first makes the grid rebind even if the service hands
            /// back the same list instance.
            /// </summary>
            private void LoadVersData(IVersicherungHistory history, bool showArchived)
            {
                using (new WaitCursor())
                {
                    var data = showArchived ? _versDataService.GetByHistory(history) :
                        _versDataService.GetByHistory(history).Where(x => !x.Archived).ToList();

                    gridControlVersData.BeginUpdate();
                    gridControlVersData.DataSource = null;
                    gridControlVersData.DataSource = data;
                    gridControlVersData.EndUpdate();
                    gridViewVersData.BestFitColumns();
                }
            }

            /// <summary>
            /// Delete needs a valid row that is outside the first four data source positions. Edit
            /// needs only a valid row.
            /// </summary>
            private void gridViewVersData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
            {
                var focused = gridViewVersData.IsValidRowHandle(e.FocusedRowHandle);
                simpleButtonVersDataDel.Enabled = focused && !IsWriteProtected();
                simpleButtonVersDataEdit.Enabled = focused;
                _gridViewAllowNavigationDecorator.Decorate(GetSelectedVersData());
            }

            private void gridViewVersData_DoubleClick(object sender, EventArgs e)
            {
                EditVersData(GetSelectedVersData());
            }

            /// <summary>
            /// Turns the focused handle into its position in the bound list, so a handle with no
            /// data row gives -1, which is never protected.
            /// </summary>
            private bool IsWriteProtected()
            {
                var index = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
                return _writeProtectedRows.Contains(index);
            }

            /// <summary>
            /// The dialog edits the wrapper's Data. Any exception from the save is rethrown as a
            /// ManagedException whose localized text embeds the original message in place of {0},
            /// and the PostProcess step reloads the grid.
            /// </summary>
            private void DoEditVersData(VersDataOptions data)
            {
                var dlg = new VersDataEditDialog()
                {
                    Data = data
                };

                if (dlg.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    new UIAction(ParentForm, "Speichern", args =>
                    {
                        try
                        {
                            _versDataService.Save(dlg.Data.Data);
                        }
                        catch (Exception e)
                        {
                            throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, e.Message));
                        }
                    }).PostProcess(args =>
                    {
                        LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked);
                    }).Execute();
                }
            }

            private void simpleButtonVersDataAdd_Click(object sender, EventArgs e)
            {
                
                // A new row belongs to the selected history entry; if that entry's Id is null, the
                // default value is used instead. Its CodeNr is one above the highest CodeNr across
                // all rows of the entry, archived ones included. Example: 7, 8 and 12 give 13.
                DoEditVersData(new VersDataOptions()
                {
                    Data = new VersicherungData()
                    {
                        VersicherungHistory = GetSelectedVersHistory().Id.GetValueOrDefault(),


                        CodeNr = _versDataService.GetByHistory(GetSelectedVersHistory()).Max(x => x.CodeNr) + 1,
                        CreatedOn = DateTime.Now
                    },
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsValueEditable = true
                });


                // Focuses the last row of the list bound at this point, and only when that source
                // is a List<IVersicherungData>.
                if (gridControlVersData.DataSource is List<IVersicherungData> data)
                {
                    var lastItem = data.LastOrDefault();
                    if (lastItem == null)
                    {
                        return;
                    }

                    var index = data.FindIndex(x => x.Id == lastItem.Id);
                    gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(index);
                }
            }

            /// <summary>
            /// Description stays locked when the focused row is one of the first four positions.
            /// Afterwards the same row is focused again by matching its Id in the bound list.
            /// </summary>
            private void EditVersData(IVersicherungData data)
            {
                if (data == null)
                {
                    return;
                }

                DoEditVersData(new VersDataOptions()
                {
                    Data = GetSelectedVersData(),
                    IsDescriptionEditable = !IsWriteProtected(),
                    IsCommentEditable = true,
                    IsValueEditable = true
                });

                if (gridControlVersData.DataSource is List<IVersicherungData> data2)
                {
                    var index = data2.FindIndex(x => x.Id == data.Id);
                    gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(index);
                }
            }

            private void simpleButtonVersDataEdit_Click(object sender, EventArgs e)
            {
                EditVersData(GetSelectedVersData());
            }

            /// <summary>
            /// The work runs only after the Validate check finds a focused row and the user
            /// confirms the prompt, and then the grid is reloaded.
            /// </summary>
            private void simpleButtonVersDataDel_Click(object sender, EventArgs e)
            {
                var toDelete = GetSelectedVersData();

                new UIAction(this.ParentForm, "Delete", args =>
                {

                    try
                    {
                        _versDataService.Delete(toDelete);
                    }
                    catch (Exception err)
                    {
                        throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, err.Message));
                    }
                })
                    .Validate(args => toDelete != null)
                    .PostProcess(args =>
                    {
                        LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked);
                    })
                    .ConfirmAction(PayrollAdminBIZ.Properties.Resources.Allgemein_Sind_Sie_sicher_).Execute();


            }

            private IVersicherungData GetSelectedVersData()
            {
                return gridViewVersData.GetRow(gridViewVersData.FocusedRowHandle) as IVersicherungData;
            }

            private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e)
            {
                LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked);
            }
            #endregion

            #region DynamischeFaktoren
            /// <summary>
            /// No archive filtering here; every factor row of the history entry is shown.
            /// </summary>
            private void LoadDynFakData(IVersicherungHistory history)
            {
                using (new WaitCursor())
                {
                    var data = _dynFakService.GetByHistory(history);
                    gridControlDynFak.BeginUpdate();
                    gridControlDynFak.DataSource = null;
                    gridControlDynFak.DataSource = data;
                    gridControlDynFak.EndUpdate();
                    gridViewdynFak.BestFitColumns();
                }
            }

            private void gridViewdynFak_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
            {
                var focused = gridViewdynFak.IsValidRowHandle(e.FocusedRowHandle);
                simpleButtonDynFakDel.Enabled = focused;
                simpleButtonDynFakEdit.Enabled = focused;
            }

            /// <summary>
            /// Maps the stored allowance type to a localized caption: 1 for child allowance, 2 for
            /// training allowance. Any other value, including a null that Convert.ToInt32 turns
            /// into 0, shows "?".
            /// </summary>
            private void gridViewdynFak_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
            {
                if (e.Column == colZulagenArt)
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 1:
                            e.DisplayText = PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Kinderzulagen;
                            break;
                        case 2:
                            e.DisplayText = PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Ausbildungszulagen;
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

            /// <summary>
            /// Does nothing unless the bound source is a List&lt;IDynFak&gt;. The new row's Zeile
            /// is one above the current highest. Example: 1, 2 and 5 give 6.
            /// </summary>
            private void simpleButtonDynFakAdd_Click(object sender, EventArgs e)
            {
                if (!(gridControlDynFak.DataSource is List<IDynFak> data))
                {
                    return;
                }

                var toAdd = new DynFak()
                {
                    CreatedOn = DateTime.Now,
                    Zeile = data.Max(x => x.Zeile) + 1
                };
                DoEditDynFak(toAdd);

                // Focus is taken from the list captured before the dialog opened, not from the
                // list bound after the reload.
                var lastItem = data.LastOrDefault();
                if (lastItem == null)
                {
                    return;
                }

                var index = data.FindIndex(x => x.Id == lastItem.Id);
                gridViewdynFak.FocusedRowHandle = gridViewdynFak.GetRowHandle(index);
            }

            private void simpleButtonDynFakEdit_Click(object sender, EventArgs e)
            {
                EditDynFak(GetSelectedDynFak());
            }

            /// <summary>
            /// The same confirm, validate, delete and reload sequence as for insurance rows, and it
            /// reuses that delete error text.
            /// </summary>
            private void simpleButtonDynFakDel_Click(object sender, EventArgs e)
            {
                var toDelete = GetSelectedDynFak();

                new UIAction(this.ParentForm, "Delete", args =>
                {

                    try
                    {
                        _dynFakService.Delete(toDelete);
                    }
                    catch (Exception err)
                    {
                        throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_, err.Message));
                    }
                })
                    .Validate(args => toDelete != null)
                    .PostProcess(args =>
                    {
                        LoadDynFakData(GetSelectedVersHistory());
                    })
                    .ConfirmAction(PayrollAdminBIZ.Properties.Resources.Allgemein_Sind_Sie_sicher_).Execute();
            }

            private IDynFak GetSelectedDynFak()
            {
                return gridViewdynFak.GetRow(gridViewdynFak.FocusedRowHandle) as IDynFak;
            }

            /// <summary>
            /// Ignores calls without a focused row. After the dialog, the row with the same Id is
            /// focused again in the view's current list.
            /// </summary>
            private void EditDynFak(IDynFak data)
            {
                if (data == null)
                {
                    return;
                }

                DoEditDynFak(data);

                if (gridViewdynFak.DataSource is List<IDynFak> data2)
                {
                    var index = data2.FindIndex(x => x.Id == data.Id);
                    gridViewdynFak.FocusedRowHandle = gridViewdynFak.GetRowHandle(index);
                }
            }

            /// <summary>
            /// Saves the dialog's Data when it closes with OK. Save failures are wrapped like those
            /// for insurance rows, and the factor grid is reloaded for the selected history entry.
            /// </summary>
            private void DoEditDynFak(IDynFak data)
            {
                var dlg = new DynFakEditDialog()
                {
                    Data = data
                };

                if (dlg.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    new UIAction(ParentForm, "Speichern", args =>
                    {
                        try
                        {
                            _dynFakService.Save(dlg.Data);
                        }
                        catch (Exception e)
                        {
                            throw new ManagedException(string.Format(PayrollAdminBIZ.Properties.Resources.KizuAuzuForm_Fehler_beim_Speichern___0_, e.Message));
                        }
                    }).PostProcess(args =>
                    {
                        LoadDynFakData(GetSelectedVersHistory());
                    }).Execute();
                }
            }
            #endregion
        }


    }
