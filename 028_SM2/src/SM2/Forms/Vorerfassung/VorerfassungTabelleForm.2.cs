/*
 * Shows and edits a payroll run's pre-entered wage items in a grid, one VorerfassungModel per
 * stored VorerfassungStruct, with person, wage type, job, ledger accounts, cost centre and two
 * cost-object views resolved from lookup dictionaries. Grid events handle display text, italic
 * styling and per-cell locking. ValidateRow checks required values, RowUpdated saves the row and
 * reloads its split, and FocusedRowChanged loads the split and sets the toolbar buttons for the
 * focused row. Lookup editors write both the chosen object and its key back into the row. Rows
 * that _loer.HatPersonBerechnung reports for the current run are fully read-only.
 */
using CommonsUI.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using SM2.Properties;
using SM2.BIZ;
using SM2.UIModel;
using NLog;
using SM2.BIZ.ioc;
using Commons;
using Commons.API.i18n;
using SM2.BIZ.Model;
using Payroll.Model;
using CommonsUI;
using SM2.BIZ.Parser;
using Commons.Exceptions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;
using VorerfassungModel = SM2.UIModel.VorerfassungModel;

namespace SM2.Forms.Vorerfassung
{
    internal partial class VorerfassungTabelleForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// Wraps each struct in a model and resolves its foreign keys through the preloaded mapping
        /// dictionaries; a key that is not found leaves that property null rather than failing, so
        /// the grid still shows the row with blanks. The result keeps the order of source, and
        /// every model is subscribed to Model_PropertyChanged before it is returned.
        /// </summary>
        private List<VorerfassungModel> ConvertUIModel(IReadOnlyCollection<VorerfassungStruct> source)
        {
            var list = new List<VorerfassungModel>(source.Count);
            foreach (var v in source)
            {
                var m = new VorerfassungModel { Vorerfassung = v };
                PersonProxy pp;
                // Person and wage type lookups have no positive-key guard, unlike the account,
                // cost centre and cost-object keys below, where 0 or a negative value means "not
                // assigned" and skips the lookup.
                if (_personMappings.TryGetValue(v.key_mitarbeiter, out pp))
                    m.Person = pp;
                LohnartModel lohnart;
                if (_lohnartMappings.TryGetValue(v.fk_lohnart, out lohnart))
                    m.Lohnart = lohnart;
                StelleStruct stelle;
                if (_stelleMappings.TryGetValue(v.fk_mastelle, out stelle))
                    m.Stelle = stelle;
                FibuKontoStruct fibuKontoHaben;
                if (v.fibuhaben > 0 && _fibuKontoMappings.TryGetValue(v.fibuhaben, out fibuKontoHaben))
                    m.FibuKontoHaben = fibuKontoHaben;
                FibuKontoStruct fibuKontoSoll;
                if (v.fibusoll > 0 && _fibuKontoMappings.TryGetValue(v.fibusoll, out fibuKontoSoll))
                    m.FibuKontoSoll = fibuKontoSoll;
                KostenstelleModel km;
                if (v.kstkey > 0 && _kostenstelleMappings.TryGetValue(v.kstkey, out km))
                    m.Kostenstelle = km;
                KostenträgerModel k;
                if (v.s3key > 0 && _kostenträgerMappings3.TryGetValue(v.s3key, out k))
                    m.Kostenträger3 = k;
                KostenträgerModel k4;
                if (v.s4key > 0 && _kostenträgerMappings4.TryGetValue(v.s4key, out k4))
                    m.Kostenträger4 = k4;

                list.Add(m);

                // Subscription happens here, so every model made by this method raises into
                // Model_PropertyChanged.
                m.PropertyChanged += Model_PropertyChanged;
            }

            return list;
        }

        /// <summary>
        /// Italicises the unit and rate cells when the row's wage type disables them; these are the
        /// same flags ShowingEditor uses to block editing, so italic text marks a read-only cell.
        /// Rows without a wage type are drawn normally.
        /// </summary>
        private void gridViewVorList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gridViewVorList.GetRow(e.RowHandle) as VorerfassungModel;
            if (row == null)
                return;

            if (row.Lohnart == null)
                return;
            // The flag goes through Convert.ToBoolean, so any value it converts to false counts as
            // disabled.
            if (e.Column == colVorerfassungEinheit && Convert.ToBoolean(row.Lohnart.b_einheitenable) == false)
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
            if (e.Column == colVorerfassungAnsatz && Convert.ToBoolean(row.Lohnart.b_ansatzenable) == false)
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
        }

        /// <summary>
        /// Supplies text for the person, wage type and reference columns from the resolved objects
        /// rather than the raw keys, looking the row up by its list-source index in
        /// _vorerfassungList; an index not in that collection keeps the grid's default text.
        /// </summary>
        private void gridViewVorList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            VorerfassungModel row;
            if (!_vorerfassungList.TryGetValue(e.ListSourceRowIndex, out row))
                return;

            if (e.Column == colVorerfassungPersonPersNr)
            {
                // Person columns fall back to an empty string, so an unresolved person shows as
                // blank cells.
                e.DisplayText = row.Person?.PersNr ?? "";
            }
            else if (e.Column == colVorerfassungPersonVorname)
            {
                e.DisplayText = row.Person?.Vorname ?? "";
            }
            else if (e.Column == colVorerfassungPersonName)
            {
                e.DisplayText = row.Person?.Name ?? "";
            }
            else if (e.Column == colVorerfassungLohnart)
            {
                // Wage type is shown by its numeric key; with no wage type the display text
                // becomes null.
                e.DisplayText = row.Lohnart?.Key_Lohnart.ToString();
            }
            else if (e.Column == colVorerfassungBezeichnung)
            {
                e.DisplayText = row.Vorerfassung?.Bezeichnung;
            }
            else if (e.Column == colVorerfassungFibuH)
            {
                e.DisplayText = RenderFibuKonto(row.FibuKontoHaben);
            }
            else if (e.Column == colVorerfassungFibuS)
            {
                e.DisplayText = RenderFibuKonto(row.FibuKontoSoll);
            }
            else if (e.Column == colVorerfassungKst)
            {
                e.DisplayText = RenderKostenstelle(row.Kostenstelle);
            }
            else if (e.Column == colVorerfassungSicht3)
            {
                e.DisplayText = RenderKostenträger(row.Kostenträger3);
            }
            else if (e.Column == colVorerfassungSicht4)
            {
                e.DisplayText = RenderKostenträger(row.Kostenträger4);
            }
        }

        /// <summary>
        /// Decides per cell whether editing may start, in priority order: a row reported by
        /// HatPersonBerechnung for the current run is locked entirely, person columns are editable
        /// only on unsaved rows, and unit and rate follow the wage type's enable flags. All other
        /// columns stay editable.
        /// </summary>
        private void gridViewVorList_ShowingEditor(object sender, CancelEventArgs e)
        {
            var row = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (row == null)
                return;
            if (row.Person != null && row.Stelle != null && _loer.HatPersonBerechnung(row.Person.Id, row.Stelle.Key_MaStelle, 1, xtraUserControlLL1.GetLL().key_Lohnlauf))
            {
                e.Cancel = true;
                return;
            }

            if (gridViewVorList.FocusedColumn == colVorerfassungPersonName || gridViewVorList.FocusedColumn == colVorerfassungPersonVorname || gridViewVorList.FocusedColumn == colVorerfassungPersonPersNr)
            {
                // Saved rows have key_vorerfassung of 0 or more, so the person can only be picked
                // while the key is still negative, that is before the first save.
                e.Cancel = (row.Vorerfassung.key_vorerfassung >= 0);
            }
            else if (gridViewVorList.FocusedColumn == colVorerfassungEinheit || gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
            {
                // Without a wage type there are no flags to check, so unit and rate stay editable.
                if (row.Lohnart != null)
                {
                    if (gridViewVorList.FocusedColumn == colVorerfassungEinheit)
                    {
                        e.Cancel = Convert.ToBoolean(row.Lohnart.b_einheitenable) == false;
                        return;
                    }
                    if (gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
                    {
                        e.Cancel = Convert.ToBoolean(row.Lohnart.b_ansatzenable) == false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Suppresses the grid's own error handling for an invalid row and only logs it; the column
        /// errors set in ValidateRow are the user's only feedback.
        /// </summary>
        private void gridViewVorList_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, InvalidRowException: " + e.Exception?.Message);
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Same handling for a rejected cell value: logged, no grid dialog.
        /// </summary>
        private void gridViewVorList_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, InvalidValueException: " + e.Exception?.Message);
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Runs before RowUpdated saves the row. Person, wage type and unit are checked in turn,
        /// and a missing one returns at once so only that group of cells is flagged. The rate is
        /// always checked after a present unit, so an unconvertible unit and a bad rate can be
        /// flagged together.
        /// </summary>
        private void gridViewVorList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, ValidateRow:");
            var row = e.Row as VorerfassungModel;
            if (row == null)
            {
                Logger.Debug($"-->Vorerfassung:ValidateRow, wrong type. {e.Row?.GetType()}");
                return;
            }

            // Old errors are cleared first so that a value fixed since the last attempt no longer
            // shows an error.
            gridViewVorList.ClearColumnErrors();
            if (row.Person == null)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no Person set");
                // A missing person is flagged on all three person columns, since any of them can
                // be used to pick the person.
                gridViewVorList.SetColumnError(colVorerfassungPersonPersNr, Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonName, Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonVorname, Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            if (row.Lohnart == null)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no Lohnart set");
                gridViewVorList.SetColumnError(colVorerfassungLohnart, Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            if (!row.Vorerfassung.einheit.HasValue)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no einheit set");
                gridViewVorList.SetColumnError(colVorerfassungEinheit, Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            else
            {
                try
                {
                    // The result is discarded; the call only tests that the value converts with
                    // invariant culture, and a failure marks the cell invalid without returning
                    // early.
                    Convert.ToDouble(row.Vorerfassung.einheit.Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    Logger.Debug($"-->Vorerfassung:ValidateRow, einheit '{row.Vorerfassung.einheit}' not a double");
                    gridViewVorList.SetColumnError(colVorerfassungEinheit, Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                    e.Valid = false;                
                }
            }

            if (!row.Vorerfassung.ansatz.HasValue)
            {
                Logger.Debug($"-->Vorerfassung:ValidateRow, ansatz '{row.Vorerfassung.ansatz}' not set");
                gridViewVorList.SetColumnError(colVorerfassungAnsatz, Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
            }
            else
            {
                try
                {
                    Convert.ToDouble(row.Vorerfassung.ansatz.Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    Logger.Debug($"-->Vorerfassung:ValidateRow, ansatz '{row.Vorerfassung.ansatz}' not a double");
                    gridViewVorList.SetColumnError(colVorerfassungAnsatz, Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                    e.Valid = false;                
                }
            }
        }

        /// <summary>
        /// Saves the validated row through _vorerfassungDao and then reloads its split, so a newly
        /// saved row's distributions are available straight away. Both toolbars are disabled while
        /// saving and the try/finally re-enables them even when the save throws.
        /// </summary>
        private void gridViewVorList_RowUpdated(object sender, RowObjectEventArgs e)
        {
            using (new WaitCursor())
            {
                standaloneBarDockControl1.Enabled = false;
                standaloneBarDockControl2.Enabled = false;
                var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                if (vorErfModel == null)
                    return;
                try
                {
                    if (vorErfModel.Vorerfassung == null)
                        return;

                    // Save comes before LoadVerteilungData because the split is loaded for the
                    // stored item.
                    _vorerfassungDao.Save(vorErfModel.Vorerfassung);
                    LoadVerteilungData(vorErfModel.Vorerfassung);
                    // After a successful save the row can take distributions, so adding is allowed
                    // here.
                    barButtonItemAddDistribution.Enabled = true;
                    barButtonItemDelDistribution.Enabled = (gridViewRWVerteilung.RowCount > 0);
                    barButtonItemAddPerson.Enabled = vorErfModel.Person != null && vorErfModel.Stelle != null;
                    gridViewVorList.ClearColumnErrors();  // Clear column errors that were left when user clicks "Update" without selecting a person.
                }
                catch (Exception ex)
                {
                    // A failed save only shows the message; the row keeps its edited values in the
                    // grid.
                    NotificationHandler.ShowError(this, string.Format(Resources.XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_, ex.Message));
                }
                finally
                {
                    standaloneBarDockControl1.Enabled = true;
                    standaloneBarDockControl2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the lower split grid and the toolbar state for the newly focused row. The split
        /// source is cleared first so an invalid handle, such as a new-item row, never shows the
        /// previous row's distributions.
        /// </summary>
        private void gridViewVorList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gridControlRWVerteilung.DataSource = null;
            if (!gridViewVorList.IsValidRowHandle(gridViewVorList.FocusedRowHandle))
                return;

            var row = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (row == null)
                return;

            // Runs before the split load and caption change, so both use the model as UpdateModel
            // leaves it.
            UpdateModel(row, row.Person);
            
            LoadVerteilungData(row.Vorerfassung);

            ChangecolCaption(row);
            
            // Evaluated once and reused for every button below; a row needs both person and job
            // before the check is made at all.
            bool istBerechnet = row.Person != null
                && row.Stelle != null
                && _loer.HatPersonBerechnung(row.Person.Id, row.Stelle.Key_MaStelle, 1, xtraUserControlLL1.GetLL().key_Lohnlauf);

			barButtonItemAddPerson.Enabled =    row.Person != null 
                                             && row.Stelle != null 
                                             && !istBerechnet;  // nicht hinzufügen, wenn schon berechnet
            
            barButtonItemDelete.Enabled = !istBerechnet;
            barButtonItemImport.Enabled = !istBerechnet;

            // A distribution needs the stored key, so unsaved rows with a negative key cannot get
            // one.
            barButtonItemAddDistribution.Enabled = row.Vorerfassung.key_vorerfassung >= 0 && !istBerechnet;  // neue verteilung nicht möglich ohne key
            barButtonItemDelDistribution.Enabled = gridViewRWVerteilung.RowCount > 0 && !istBerechnet;

            // Runs last, after LoadVerteilungData has filled the split grid it depends on.
            ValidateVerteilung();
        }

        /// <summary>
        /// Applies a chosen wage type to the focused row and pre-fills its description, unit and
        /// rate. Person and job must already be set, because both are passed to SetPersStellenKey
        /// before the wage type's unit and rate expressions are evaluated by _parser; otherwise the
        /// selection is not written to the model.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            var selectedLoa = lookupEdit.EditValue as LohnartModel;
            if (selectedLoa == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel?.Person == null || vorErfModel.Stelle == null)
                return;

            vorErfModel.Lohnart = selectedLoa;
            vorErfModel.Vorerfassung.fk_lohnart = selectedLoa.Key_Lohnart;

            // A fresh Loer instance is fetched for each selection, so the person and job key are
            // set on that instance only.
            var l = BIZ.ioc.Bootstrapper.GetInstance<Loer>();
            l.SetPersStellenKey(vorErfModel.Person.Id, vorErfModel.Stelle.Key_MaStelle);

            vorErfModel.Vorerfassung.Bezeichnung = selectedLoa.GetBezeichnung();
            // Einheit und Ansatz vor dem Import setzen.
            try
            {
                object einhObj, ansatzObj;
                FormulaError parserError;
                // Both values are evaluated before either is assigned; parserError is written by
                // both calls and then not read.
                einhObj = _parser.TryGetValue(selectedLoa.einheit, l, out parserError);
                ansatzObj = _parser.TryGetValue(selectedLoa.ansatz, l, out parserError);
                
                vorErfModel.Vorerfassung.einheit = Convert.ToDouble(einhObj, CultureInfo.InvariantCulture);
                vorErfModel.Vorerfassung.ansatz = Convert.ToDouble(ansatzObj, CultureInfo.InvariantCulture);
            }
            catch (BerechnungErrorException)
            {
                // do nothing
            }
            catch (Exception exc)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, exc.Message);                
            }
            // Refresh runs whether or not the pre-fill succeeded, so the new wage type and
            // description always appear.
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// Shows a chosen wage type by its numeric key, matching the grid column's text; other
        /// values keep the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var selectedLoa = e.Value as LohnartModel;
            if (selectedLoa != null)
            {
                e.DisplayText = selectedLoa.Key_Lohnart.ToString();
            }
        }

        /// <summary>
        /// Stores the chosen credit account both as key in the struct, which is what gets saved,
        /// and as object in the model, which drives the display text.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuH_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            var selectedFiBu = lookupEdit.EditValue as FibuKontoStruct;
            if (selectedFiBu == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel == null)
                return;

            vorErfModel.Vorerfassung.fibuhaben = selectedFiBu.key_konto;
            vorErfModel.FibuKontoHaben = selectedFiBu;
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// Debit account counterpart of the credit handler: object for display, key for saving.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuS_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            var selectedFiBu = lookupEdit.EditValue as FibuKontoStruct;
            if (selectedFiBu == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel == null)
                return;

            vorErfModel.FibuKontoSoll = selectedFiBu;
            vorErfModel.Vorerfassung.fibusoll = selectedFiBu.key_konto;
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// Cost centre selection writes the model and its key_kst.
        /// </summary>
        private void repositoryItemGridLookUpEditKst_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            // Cost centre and cost objects are matched as model types, so a selection of another
            // type is ignored.
            var selectedKst = lookupEdit.EditValue as KostenstelleModel;
            if (selectedKst == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel == null)
                return;

            vorErfModel.Kostenstelle = selectedKst;
            vorErfModel.Vorerfassung.kstkey = selectedKst.Key.key_kst;
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// When the editor's value is an int key, it is resolved through the cost centre mapping;
        /// unknown keys and non-int values keep the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditKst_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is int)) return;

            var key = (int)e.Value;

            KostenstelleModel model;
            if (_kostenstelleMappings.TryGetValue(key, out model))
            {
                e.DisplayText = RenderKostenstelle(model);
            }
        }

        /// <summary>
        /// Selection for the third cost-object view; it fills Kostenträger3 and s3key, and the key
        /// comes from Key.key_kst as for cost centres.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            var selectedSicht = lookupEdit.EditValue as KostenträgerModel;
            if (selectedSicht == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel == null)
                return;

            vorErfModel.Kostenträger3 = selectedSicht;
            vorErfModel.Vorerfassung.s3key = selectedSicht.Key.key_kst;
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// Resolves an int key through the view-3 mapping only, so a key that exists only in view 4
        /// keeps the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is int)) return;

            var key = (int)e.Value;

            KostenträgerModel model;
            if (_kostenträgerMappings3.TryGetValue(key, out model))
            {
                e.DisplayText = RenderKostenträger(model);
            }            
        }

        /// <summary>
        /// Fourth-view counterpart, filling Kostenträger4 and s4key.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4_EditValueChanged(object sender, EventArgs e)
        {
            var lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null)
                return;

            var selectedSicht = lookupEdit.EditValue as KostenträgerModel;
            if (selectedSicht == null)
                return;

            var vorErfModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorErfModel == null)
                return;

            vorErfModel.Kostenträger4 = selectedSicht;
            vorErfModel.Vorerfassung.s4key = selectedSicht.Key.key_kst;
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
        }

        /// <summary>
        /// Looked up in the view-4 mapping, kept apart from view 3.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is int)) return;

            var key = (int)e.Value;

            KostenträgerModel model;
            if (_kostenträgerMappings4.TryGetValue(key, out model))
            {
                e.DisplayText = RenderKostenträger(model);
            }
        }

        /// <summary>
        /// Credit and debit editors share the single account mapping used in ConvertUIModel, so the
        /// same key renders the same way in both columns.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuH_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is int)) return;

            var key = (int)e.Value;

            FibuKontoStruct model;
            if (_fibuKontoMappings.TryGetValue(key, out model))
            {
                e.DisplayText = RenderFibuKonto(model);
            }
        }

        /// <summary>
        /// Same resolution as the credit column, from _fibuKontoMappings.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuS_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is int)) return;

            var key = (int)e.Value;

            FibuKontoStruct model;
            if (_fibuKontoMappings.TryGetValue(key, out model))
            {
                e.DisplayText = RenderFibuKonto(model);
            }
        }
    }
}
