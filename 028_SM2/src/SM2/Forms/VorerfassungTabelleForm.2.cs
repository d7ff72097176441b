/*
 * Drives the pre-entry grid: it decides what each cell shows, which cells may be edited, how a row
 * is checked and what happens when a row is committed or focused. Lookup editors write the picked
 * object onto the focused row model and copy its key into the row's Vorerfassung record, which is
 * what gets saved. The model objects drive the display text, and the key is what gets persisted.
 * Rows already calculated in the selected payroll run are treated as locked, both for editing and
 * for the buttons. Committing a row saves it and reloads the distribution grid below, and moving
 * focus reloads that grid and recomputes the button states.
 */
using CommonsUI;
using DevExpress.Data;
using DevExpress.Data.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using SM2.UIModel;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using EventsManager = SM2.Events.EventsManager;
using Loer = SM2.BIZ.Loer;

namespace SM2.Forms
{
    internal partial class VorerfassungTabelleForm : PersistedForm, IMdiFormItem
    {
        /// <summary>
        /// Fills the text of the display-only and lookup columns from the row model, which is found
        /// through the list-source index rather than the visible row handle, so sorting and
        /// filtering don't change which model is read.
        /// </summary>
        private void gridViewVorList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with no entry in _vorerfassungList keep the grid's default text.
            if (!_vorerfassungList.TryGetValue(e.ListSourceRowIndex, out var model))
            {
                return;
            }

            if (e.Column == colVorerfassungPersonPersNr)
            {
                // A row without a person shows empty text in all three person columns instead of
                // failing on the null.
                e.DisplayText = model.Person?.PersNr ?? "";
            }
            else if (e.Column == colVorerfassungPersonVorname)
            {
                e.DisplayText = model.Person?.Vorname ?? "";
            }
            else if (e.Column == colVorerfassungPersonName)
            {
                e.DisplayText = model.Person?.Name ?? "";
            }
            else if (e.Column == colVorerfassungLohnart)
            {
                // Shows the wage type's key number, not a description; without a Lohnart the text
                // is null.
                e.DisplayText = model.Lohnart?.Key_Lohnart.ToString();
            }
            else if (e.Column == colVorerfassungBezeichnung)
            {
                e.DisplayText = model.Vorerfassung?.Bezeichnung;
            }
            else if (e.Column == colVorerfassungFibuH)
            {
                e.DisplayText = RenderFibuKonto(model.FibuKontoHaben);
            }
            else if (e.Column == colVorerfassungFibuS)
            {
                e.DisplayText = RenderFibuKonto(model.FibuKontoSoll);
            }
            else if (e.Column == colVorerfassungKst)
            {
                e.DisplayText = RenderKostenstelle(model.Kostenstelle);
            }
            else if (e.Column == colVorerfassungSicht3)
            {
                e.DisplayText = RenderKostenträger(model.Kostenträger3);
            }
            else if (e.Column == colVorerfassungSicht4)
            {
                e.DisplayText = RenderKostenträger(model.Kostenträger4);
            }
        }

        /// <summary>
        /// Cancels the cell editor when the focused row may not be changed, checking the whole-row
        /// lock first and then rules for single columns.
        /// </summary>
        private void gridViewVorList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VorerfassungModel model = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (model == null)
            {
                return;
            }

            // A row counts as locked only if it has both a person and a position and that pair
            // already has a calculation in the payroll run picked in xtraUserControlLL1; a row
            // missing either is never locked here.
            var locked = model.Person != null &&
                         model.Stelle != null && _loer.HatPersonBerechnung(model.Person.Id, model.Stelle.Key_MaStelle, 1, xtraUserControlLL1.GetLL().key_Lohnlauf);
            if (locked)
            {
                e.Cancel = true;
                return;
            }

            if (gridViewVorList.FocusedColumn == colVorerfassungPersonName
                || gridViewVorList.FocusedColumn == colVorerfassungPersonVorname
                || gridViewVorList.FocusedColumn == colVorerfassungPersonPersNr)
            {
                // The person can only be chosen while the record's key is negative. Once it has a
                // key of zero or more, the person columns are read-only.
                e.Cancel = model.Vorerfassung.key_vorerfassung >= 0;
            }
            else if (gridViewVorList.FocusedColumn == colVorerfassungEinheit
                || gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
            {
                // Without a wage type the units and rate cells stay editable; with one, its enable
                // flags decide.
                if (model.Lohnart != null)
                {
                    if (gridViewVorList.FocusedColumn == colVorerfassungEinheit)
                    {
                        e.Cancel = !Convert.ToBoolean(model.Lohnart.b_einheitenable);
                    }
                    else if (gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
                    {
                        e.Cancel = !Convert.ToBoolean(model.Lohnart.b_ansatzenable);
                    }
                }
            }
        }

        /// <summary>
        /// Setting NoAction stops the grid from showing its own message for an invalid row, so the
        /// column errors set in ValidateRow are the only feedback.
        /// </summary>
        private void gridViewVorList_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gridViewVorList_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Checks the committed row in a fixed order and stops at the first missing field. For
        /// example, a row with a person and a wage type but no units gets only the units error, and
        /// the rate is not checked until units is filled.
        /// </summary>
        private void gridViewVorList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            VorerfassungModel model = e.Row as VorerfassungModel;
            if (model == null)
            {
                return;
            }

            // Clears earlier errors first so marks from a previous failed attempt don't stay on
            // fields that are now filled.
            gridViewVorList.ClearColumnErrors();
            if (model.Person == null)
            {
                // All three person columns are marked because any of them can be used to pick the
                // person.
                gridViewVorList.SetColumnError(colVorerfassungPersonPersNr, Properties.Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonName, Properties.Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonVorname, Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
            }
            else if (model.Lohnart == null)
            {
                gridViewVorList.SetColumnError(colVorerfassungLohnart, Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
            }
            else if (!model.Vorerfassung.einheit.HasValue)
            {
                gridViewVorList.SetColumnError(colVorerfassungEinheit, Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
            }
            else
            {
                try
                {
                    // The result is discarded; the call only checks that the value converts, and a
                    // failure marks the cell.
                    Convert.ToDouble(model.Vorerfassung.einheit.Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    gridViewVorList.SetColumnError(colVorerfassungEinheit, Properties.Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                    e.Valid = false;
                }

                // The rate is checked even when the units check above failed, so both cells can be
                // marked at once.
                if (!model.Vorerfassung.ansatz.HasValue)
                {
                    gridViewVorList.SetColumnError(colVorerfassungAnsatz, Properties.Resources.Allgemein_Bitte_ausfüllen);
                    e.Valid = false;
                }
                else
                {
                    try
                    {
                        Convert.ToDouble(model.Vorerfassung.ansatz.Value, CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        gridViewVorList.SetColumnError(colVorerfassungAnsatz, Properties.Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                        e.Valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a row passed validation and was committed. It saves the focused row's record,
        /// not e.Row, and then reloads its distribution.
        /// </summary>
        private void gridViewVorList_RowUpdated(object sender, RowObjectEventArgs e)
        {
            VorerfassungModel model = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (model == null)
            {
                return;
            }

            try
            {
                // A row with no record is left unsaved without any message.
                if (model.Vorerfassung == null)
                {
                    return;
                }

                _vorerfassungDao.Save(model.Vorerfassung);
                LoadVerteilungData(model.Vorerfassung);
                // After a save the entry can be distributed. The delete-distribution button
                // depends on whether the reloaded distribution grid has rows.
                simpleButtonVerteilen.Enabled = true;
                simpleButtonDelVerteilung.Enabled = gridViewRWVerteilung.RowCount > 0;
                gridViewVorList.ClearColumnErrors();
            }
            catch (Exception ex)
            {
                // Save failures are shown to the user with the exception message, and the row
                // stays as edited in the grid.
                NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_, ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds the distribution panel and button states for the newly focused entry.
        /// </summary>
        private void gridViewVorList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Clearing the distribution grid first means a move to a group row or to no row at all
            // leaves it empty rather than showing the previous entry's data.
            gridControlRWVerteilung.DataSource = null;
            if (!gridViewVorList.IsValidRowHandle(gridViewVorList.FocusedRowHandle)
                || !(gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) is VorerfassungModel val))
            {
                return;
            }

            // The row model is refreshed and the distribution loaded before the button states
            // below, because the delete-distribution state reads the distribution grid's row
            // count.
            UpdateModel(val, val.Person);
            LoadVerteilungData(val.Vorerfassung);
            ChangecolCaption(val);

            // Same lock rule as in ShowingEditor. For example, a row with person and position that
            // is already calculated disables all four buttons. A row with no person is not locked,
            // but still can't be added to a person.
            var locked = val.Person != null
                         && val.Stelle != null && _loer.HatPersonBerechnung(val.Person.Id, val.Stelle.Key_MaStelle, 1, xtraUserControlLL1.GetLL().key_Lohnlauf);
            simpleButtonAddToPerson.Enabled = val.Person != null
                                              && val.Stelle != null && !locked;
            simpleButtonDelVorerf.Enabled = !locked;
            // Distribution needs a record with a key of zero or more, so it is unavailable while
            // the key is negative.
            simpleButtonVerteilen.Enabled = val.Vorerfassung.key_vorerfassung >= 0 && !locked;
            simpleButtonDelVerteilung.Enabled = gridViewRWVerteilung.RowCount > 0 && !locked;

            ValidateVerteilung();
        }


        /// <summary>
        /// Applies a picked wage type to the focused row and fills in its default units and rate.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            LohnartModel lohnartModel = edit.EditValue as LohnartModel;
            if (lohnartModel == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            // The pick is applied only when the row has both a person and a position, because the
            // formulas are evaluated for that person's position; otherwise the row keeps its old
            // wage type.
            if (val != null && val.Person != null && val.Stelle != null)
            {
                val.Lohnart = lohnartModel;
                val.Vorerfassung.fk_lohnart = lohnartModel.Key_Lohnart;
                // A fresh Loer is bound to the person and position so the wage type's units and
                // rate formulas are evaluated for that employee.
                Loer bean = SM2.BIZ.ioc.Bootstrapper.GetInstance<Loer>();
                bean.SetPersStellenKey(val.Person.Id, val.Stelle.Key_MaStelle);
                // The description is taken over from the wage type each time, replacing any
                // earlier text.
                val.Vorerfassung.Bezeichnung = Commons.API.i18n.I18nUtils.GetBezeichnung(lohnartModel);
                try
                {
                    FormulaError error;
                    FormulaError error2;
                    object obj = _parser.TryGetValue(lohnartModel.einheit, bean, out error);
                    object obj2 = _parser.TryGetValue(lohnartModel.ansatz, bean, out error2);
                    // The parsed results become the row's defaults and can still be edited if the
                    // wage type allows it.
                    val.Vorerfassung.einheit = Convert.ToDouble(obj, CultureInfo.InvariantCulture);
                    val.Vorerfassung.ansatz = Convert.ToDouble(obj2, CultureInfo.InvariantCulture);
                }
                catch (Commons.Exceptions.BerechnungErrorException)
                {
                }
                catch (Exception ex2)
                {
                    // Any other failure is shown over the main form rather than this form.
                    CommonsUI.NotificationHandler.ShowError(FormUtils.MainForm, ex2.Message);
                }

                // RefreshRow redraws the cells, since the model was changed directly and not
                // through the grid.
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Shows the picked wage type by its key number, matching what CustomColumnDisplayText
        /// shows for the cell.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is LohnartModel lohnartModel)
            {
                e.DisplayText = lohnartModel.Key_Lohnart.ToString();
            }
        }

        private void repositoryItemGridLookUpEditFibuH_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            FibuKontoStruct evStruct = edit.EditValue as FibuKontoStruct;
            if (evStruct == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val != null)
            {
                // Both the key and the account object are set: the key goes into the record that
                // Save persists, and the object is what CustomColumnDisplayText renders. Setting
                // only one would make the grid show one account and store another.
                val.Vorerfassung.fibuhaben = evStruct.key_konto;
                val.FibuKontoHaben = evStruct;
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        private void repositoryItemGridLookUpEditFibuS_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            FibuKontoStruct evStruct = edit.EditValue as FibuKontoStruct;
            if (evStruct == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val != null)
            {
                // Same pairing as for the credit account: the object feeds the display and the key
                // is stored in fibusoll.
                val.FibuKontoSoll = evStruct;
                val.Vorerfassung.fibusoll = evStruct.key_konto;
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        private void repositoryItemGridLookUpEditKst_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            KostenstelleModel kostenstelleModel = edit.EditValue as KostenstelleModel;
            if (kostenstelleModel == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val != null)
            {
                // The cost centre object drives the display, and its key_kst is what is stored in
                // kstkey.
                val.Kostenstelle = kostenstelleModel;
                val.Vorerfassung.kstkey = kostenstelleModel.Key.key_kst;
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        private void repositoryItemGridLookUpEditKst_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The editor value is matched to the mapping by its integer key. Values that are not
            // ints, or ids with no mapping, keep the default text.
            if (e.Value is int id && _kostenstelleMappings.TryGetValue(id, out var repoModel))
            {
                e.DisplayText = RenderKostenstelle(repoModel);
            }
        }

        private void repositoryItemGridLookUpEditSicht_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            KostenträgerModel kostenträgerModel = edit.EditValue as KostenträgerModel;
            if (kostenträgerModel == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val != null)
            {
                // A pick in this editor fills the first cost-object view (Kostenträger3 and
                // s3key), using the object's key_kst.
                val.Kostenträger3 = kostenträgerModel;
                val.Vorerfassung.s3key = kostenträgerModel.Key.key_kst;
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        private void repositoryItemGridLookUpEditSicht_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Looks up the integer key in the mapping for the first cost-object view. Unknown ids
            // keep the default text.
            if (e.Value is int id && _kostenträgerMappings3.TryGetValue(id, out var repoModel))
            {
                e.DisplayText = RenderKostenträger(repoModel);
            }
        }

        private void repositoryItemGridLookUpEditSicht4_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            if (edit == null)
            {
                return;
            }

            KostenträgerModel kostenträgerModel = edit.EditValue as KostenträgerModel;
            if (kostenträgerModel == null)
            {
                return;
            }

            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val != null)
            {
                // Same as the first view, but fills Kostenträger4 and s4key for the second
                // cost-object view.
                val.Kostenträger4 = kostenträgerModel;
                val.Vorerfassung.s4key = kostenträgerModel.Key.key_kst;
                gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            }
        }

        private void repositoryItemGridLookUpEditSicht4_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Uses the mapping for the second cost-object view, so the same id can show
            // differently than in the first view.
            if (e.Value is int id && _kostenträgerMappings4.TryGetValue(id, out var repoModel))
            {
                e.DisplayText = RenderKostenträger(repoModel);
            }
        }

        private void repositoryItemGridLookUpEditFibuH_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Debit and credit accounts share one mapping, so both columns render a given account
            // id the same way.
            if (e.Value is int id && _fibuKontoMappings.TryGetValue(id, out var repoModel))
            {
                e.DisplayText = RenderFibuKonto(repoModel);
            }
        }

        private void repositoryItemGridLookUpEditFibuS_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is int id && _fibuKontoMappings.TryGetValue(id, out var repoModel))
            {
                e.DisplayText = RenderFibuKonto(repoModel);
            }
        }
    }
}
