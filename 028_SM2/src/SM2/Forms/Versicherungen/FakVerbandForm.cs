/*
 * Lets the user pick a canton, loads that canton's family-allowance-association insurance and its
 * history entries, and shows the insurance data rows of one history entry in a grid that can be
 * added to, edited and deleted through toolbar buttons and an edit dialog. Choosing a canton runs
 * LoadDataFromCanton, which sets _currentHistory and refreshes the grid controller; the controller
 * then pulls rows through LoadVersData. Changing the history lookup or the archive checkbox also
 * swaps _currentHistory or the filter and refreshes. The cantonal number and sub-number shown in
 * the text boxes are written back to the association details only when SaveModel is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.UIModel;
using SM2.Controllers;
using DevExpress.Xpo;
using CommonsUI;
using SM2.Dialogs;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Versicherungen
{
    internal partial class FakVerbandForm : ModelControlBase<MandBasisTabelleModel>
    {
        /// <summary>
        /// DAOs are resolved once per form instance from the container and shared by all loading
        /// and saving paths below.
        /// </summary>
        readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        readonly FamilyAllowanceAssociationDetailsDao _associationDetailsDao = Bootstrapper.GetInstance<FamilyAllowanceAssociationDetailsDao>();
        GridViewAllowNavigationDecorator<VersicherungData> _gridViewAllowNavigationDecorator;
        /// <summary>
        /// History entry whose data rows the grid shows; null until a canton with at least one
        /// history entry is loaded, and LoadVersData then returns an empty list.
        /// </summary>
        VersHistory _currentHistory;
        GridWithActionsController<VersicherungData> _gridController;
        /// <summary>
        /// Positions 0 to 3 are treated as write-protected: their descriptions cannot be edited and
        /// they cannot be removed or deleted.
        /// </summary>
        readonly List<int> _writeProtectedRows = new List<int>() { 0, 1, 2, 3 };

        public FakVerbandForm()
        {
            InitializeComponent();
            // The panel holding the grid stays disabled until a canton is selected, because no
            // history exists before that.
            panelControl1.Enabled = false;
            // Must run after InitializeComponent, since the decorators bind to the grid, bar items
            // and search controls created there.
            InitDecorators();
        }

        public override void ClearFocus()
        {
            labelControlFakKt.Focus();
        }

        public override void SaveModel(MandBasisTabelleModel model)
        {
            // Details are null when the canton has no stored association details, so nothing is
            // saved in that case.
            if (_familyAllowanceAssociationDetails != null)
            {
                _familyAllowanceAssociationDetails.CantonalSubNr = textEditSubnummer.Text;
                _familyAllowanceAssociationDetails.CantonalNr = textEditNummer.Text;
                _associationDetailsDao.Save(_familyAllowanceAssociationDetails);
            }
        }

        void InitDecorators()
        {
            // Wires the toolbar items to DoInsert, DoEdit and DoDelete and uses LoadVersData as
            // the data source, so every Refresh on this controller reloads from the database.
            _gridController = (GridWithActionsController<VersicherungData>) new GridWithActionsController<VersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
                .RowCellStyleFunction((item, e) =>
                {
                    if (item == null) return;
                    // Archived rows get a semi-transparent gray background (alpha 80), all others
                    // stay transparent.
                    e.Appearance.BackColor = item.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent;
                })
                .FocusedRowChangedAction((i, item) =>
                {
                    var show = gridViewVersData.IsValidRowHandle(i);
                    // Delete is offered only for a valid focused row outside the first four data
                    // rows; edit is offered for any valid row.
                    barButtonItemDelete.Enabled = show && !IsWriteProtected();
                    barButtonItemEdit.Enabled = show;
                    _gridViewAllowNavigationDecorator.Decorate(GetSelectedVersData());
                })
                .DataSourceAction(LoadVersData)
                .SearchControl(searchControl)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize();

            // Description columns are editable only on non-archived rows outside the
            // write-protected positions, while comment and value columns depend only on the row
            // not being archived.
            new GridViewCellEditDecorator<VersicherungData>(gridViewVersData)
                .ColumnEditable(colBezeichnung0, (fVers, rowHandle) =>
                    fVers.Archived == false && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung1, (fVers, rowHandle) =>
                    fVers.Archived == false && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung2, (fVers, rowHandle) =>
                    fVers.Archived == false && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung3, (fVers, rowHandle) =>
                    fVers.Archived == false && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colKommentar0, (fVers, rowHandle) =>
                    fVers.Archived == false)
                .ColumnEditable(colKommentar1, (fVers, rowHandle) =>
                    fVers.Archived == false)
                .ColumnEditable(colKommentar2, (fVers, rowHandle) =>
                    fVers.Archived == false)
                .ColumnEditable(colKommentar3, (fVers, rowHandle) =>
                    fVers.Archived == false)
                .ColumnEditable(colValue, (fVers, rowHandle) =>
                    fVers.Archived == false && (IsCustomerSpecific(fVers, rowHandle) || true));

            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<VersicherungData>(gridViewVersData, false, false, false)
                .DisableRemove((item, rowHandle) => IsRemoveDisabled(item, rowHandle));
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            // Registers the canton combo with the dirty-state controller's ignore list.
            DirtyStateController.Ignore(comboBoxEditFakKanton);
        }

        private void comboBoxEditFakKanton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection becomes a null canton string and is passed on unchanged.
            LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());
            panelControl1.Enabled = true;
        }

        void LoadDataFromCanton(string kanton)
        {
            // No insurance for the canton aborts loading with a ManagedException before any
            // control is changed.
            var fakVerbandVersicherung = _versicherungDao.GetFakVerbandVersicherungByKanton(kanton);
            if (fakVerbandVersicherung == null)
            {
                throw new ManagedException("Keine FAK-Verband Versicherung für Kanton '" + kanton + "' gefunden");
            }

            var fakVerbandHist = (VersicherungsHistory.Data(fakVerbandVersicherung.key_versicherung).ToList()).ConvertAll(x => new VersHistory(x));
            // May be null; the text boxes are then cleared and SaveModel skips saving.
            _familyAllowanceAssociationDetails = _associationDetailsDao.ByCanton(kanton);
            textEditNummer.Text = _familyAllowanceAssociationDetails?.CantonalNr;
            textEditSubnummer.Text = _familyAllowanceAssociationDetails?.CantonalSubNr;
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = fakVerbandHist;
            lookUpEditHistory.Properties.EndUpdate();
            // Falls back to the first history entry, which is kept when every entry starts in the
            // future.
            var active = fakVerbandHist.FirstOrDefault();
            // Picks the latest entry that has already started: with entries starting last year,
            // this year and next year, this year's entry is chosen.
            var historyRelavant = (fakVerbandHist.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von)).ToList();
            if (historyRelavant.IsNotNullOrEmpty())
            {
                active = historyRelavant.FirstOrDefault();
            }
            lookUpEditHistory.EditValue = active;
            _currentHistory = active;
            // With no history entries the lookup is cleared and the grid is not refreshed.
            if (active == null) return;
            _gridController.Refresh();
        }

        List<VersicherungData> LoadVersData()
        {
            if (_currentHistory == null) return new List<VersicherungData>();
            // A fresh session is opened per load and disposed once the rows are converted.
            using (var session = new Session())
            {
                // Archived rows are kept only while the archive checkbox is checked; otherwise
                // they are filtered out after conversion.
                return checkEditArchAnzeigen.Checked ? (_firmaVersicherungDao.Data(_currentHistory.Id, session)).ConvertAll(x => new VersicherungData(x)) :
                    _firmaVersicherungDao.Data(_currentHistory.Id, session).ConvertAll(x => new VersicherungData(x)).Where(x => x.Archived == false).ToList();
            }
        }

        bool IsRemoveDisabled(VersicherungData fVers, int rowHandle)
        {
            // Archived rows cannot be removed, nor can rows at the write-protected positions.
            return fVers.Archived == true || IsWriteProtected(fVers, rowHandle);
        }

        private void ArchiveMenuClicked(object sender, EventArgs e)
        {
            OnUnArchiveMenuClicked(sender, e, true);
        }

        private void UnArchiveMenuClicked(object sender, EventArgs e)
        {
            OnUnArchiveMenuClicked(sender, e, false);
        }

        bool OnUnArchiveMenuClicked(object sender, EventArgs e, bool archive)
        {
            // The menu item's Tag carries the row; a sender that is not a DXMenuItem or a Tag of
            // another type returns false without changes.
            var versEntry = (sender as DXMenuItem)?.Tag as VersicherungData;
            if (versEntry == null) return false;

            // Rows are identified by code number plus insurance id; archive true archives the row,
            // false restores it.
            _firmaVersicherungDao.SetArchived(new FirmaversicherungenKey()
            {
                codenummer = versEntry.Codenummer,
                fk_versicherung = versEntry.Id
            }, archive);
            gridViewVersData.RefreshData();

            return true;
        }

        bool IsCustomerSpecific(VersicherungData vers, int rowHandler)
        {
            return !IsWriteProtected(vers, rowHandler);
        }

        bool IsWriteProtected(VersicherungData vers, int rowHandler)
        {
            // Compares the grid row handle directly with the protected positions, unlike the
            // parameterless overload below, which converts the focused handle to a data source
            // index first.
            return _writeProtectedRows.Contains(rowHandler);
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            var selectedHistory = lookUpEditHistory.EditValue as VersHistory;
            if (selectedHistory != null)
            {
                _currentHistory = selectedHistory;
                // Null edit values, such as a cleared lookup, leave the current history and grid
                // untouched.
                _gridController.Refresh();
            }
        }

        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var vers = e.Value as VersHistory;

            if (vers != null)
            {
                // Shows the history start date as day.month.year.
                var text = $"{vers.Von:dd'.'MM'.'yyyy}";
                e.DisplayText = text;
                var tooltip = text;
                if (!string.IsNullOrEmpty(vers.Bemerkung))
                {
                    // The tooltip adds the trimmed remark after a dash; it is set on the whole
                    // lookup editor, so it reflects the last value formatted.
                    tooltip += " - " + vers.Bemerkung.SecureTrim();
                }
                lookUpEditHistory.ToolTip = tooltip;
            }
        }

        bool IsWriteProtected()
        {
            var row = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(row);
        }

        VersicherungData GetSelectedVersData()
        {
            return gridViewVersData.GetRow(gridViewVersData.FocusedRowHandle) as VersicherungData;
        }

        private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            _gridController.Refresh();
        }

        VersHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as VersHistory;
        }

        /// <summary>
        /// Prefills a new row for the selected history with the next free code number from the DAO
        /// and makes all fields editable; returns the saved row, or null if the dialog is
        /// cancelled.
        /// </summary>
        VersicherungData DoInsert()
        {
            return DoEditVersData(new VersDataOptions()
            {
                Data = new VersicherungData
                {
                    FkVersicherungHistory = GetSelectedVersHistory().Id,
                    Id = GetSelectedVersHistory().FkVersicherung,
                    Codenummer = _firmaVersicherungDao.NextCodenummer(GetSelectedVersHistory().FkVersicherung),
                    InsertDate = DateTime.Now,
                },
                IsDescriptionEditable = true,
                IsCommentEditable = true,
                IsValueEditable = true
            });
        }

        void DoEdit(VersicherungData versicherungData)
        {
            EditVersData(versicherungData);
        }

        void DoDelete(VersicherungData toDelete)
        {
            // Deletion uses the same composite key of code number and insurance id as saving and
            // archiving.
            _firmaVersicherungDao.Delete(new FirmaversicherungenKey()
            {
                codenummer = toDelete.Codenummer,
                fk_versicherung = toDelete.Id
            });
        }

        void EditVersData(VersicherungData data)
        {
            if (data == null) return;

            // Edits the focused row; its description is editable only when the focused row is not
            // at a write-protected position.
            DoEditVersData(new VersDataOptions()
            {
                Data = GetSelectedVersData(),
                IsDescriptionEditable = !IsWriteProtected(),
                IsCommentEditable = true,
                IsValueEditable = true,
            });
            //Data nach "edit" wieder anzeigen
            var dataSource = gridControlVersData.DataSource as List<VersicherungData>;
            if (dataSource != null)
            {
                // Refocuses the row with the edited code number so the selection stays on it after
                // the grid reloads.
                var index = dataSource.FindIndex(x => x.Codenummer == data.Codenummer);
                gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(index);
            }
        }

        VersicherungData DoEditVersData(VersDataOptions data)
        {
            var dlg = new VersDataEditDialog()
            {
                Data = data
            };

            VersicherungData versData = null;

            // Nothing is written unless the dialog returns OK; versData then stays null.
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                new UIAction(ParentForm, Resources.FakVerbandForm_DoEditVersData_Speichern, args =>
                {
                    try
                    {
                        using (var session = new Session())
                        {
                            var entry = dlg.Data.Data;

                            var id = new FirmaversicherungenKey()
                            {
                                codenummer = entry.Codenummer,
                                fk_versicherung = entry.Id,
                            };

                            // Loads the existing record by its composite key, or creates a new one
                            // with that key, so the same path serves insert and edit.
                            var firmaVers = session.GetObjectByKey<sal_firmaversicherungen>(id);
                            if (firmaVers == null)
                            {
                                firmaVers = new sal_firmaversicherungen(session) { key = id };
                            }
                            firmaVers.Bezeichnung0 = entry.Bezeichnung0;
                            firmaVers.Bezeichnung1 = entry.Bezeichnung1;
                            firmaVers.Bezeichnung2 = entry.Bezeichnung2;
                            firmaVers.Bezeichnung3 = entry.Bezeichnung3;
                            firmaVers.PG = entry.PG;
                            firmaVers.Kommentar0 = entry.Kommentar0;
                            firmaVers.Kommentar1 = entry.Kommentar1;
                            firmaVers.Kommentar2 = entry.Kommentar2;
                            firmaVers.Kommentar3 = entry.Kommentar3;
                            firmaVers.wert = entry.Wert;
                            // The history reference is resolved as an object in the same session
                            // from the stored history id.
                            firmaVers.fk_versicherungenHist = session.GetObjectByKey<sal_versicherungenHist>(entry.FkVersicherungHistory);

                            session.Save(firmaVers);
                            versData = new VersicherungData(firmaVers);
                        }
                    }
                    catch (Exception ex)
                    {
						// Any failure during saving is rethrown as a ManagedException carrying the
						// original message.
						throw new ManagedException(string.Format(Resources.FakVerbandForm_DoEditVersData_Fehler_beim_speichern__0_, ex.Message));
                    }
                }).Execute();
            }

            return versData;
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            // Opens the history list editor with the current history preselected.
            var dlg = new VersHistoryListEditDialog()
            {
                SelectedHistory = GetSelectedVersHistory()
            };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Reloading the canton rebuilds the history list and re-chooses the active entry
                // after history changes.
                LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());
            }
        }
    }
}
