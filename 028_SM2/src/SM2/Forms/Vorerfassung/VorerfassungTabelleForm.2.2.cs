/*
 * Event handlers for the Vorerfassung grid of this form. ConvertUIModel wraps each
 * VorerfassungStruct in a VorerfassungModel and resolves its foreign keys through lookup
 * dictionaries held by the form; the display-text handlers then render those resolved objects.
 * ShowingEditor and FocusedRowChanged use the same check, _loer.HatPersonBerechnung for the
 * Lohnlauf chosen in xtraUserControlLL1, to lock a row and its toolbar buttons. ValidateRow checks
 * the required fields before RowUpdated saves the struct through _vorerfassungDao and reloads its
 * distribution grid. Each lookup editor's EditValueChanged handler writes the chosen object to the
 * model and its key to the struct, so both stay in step.
 */
namespace SM2.Forms.Vorerfassung
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using System.Globalization;

    using CommonsUI;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraEditors;

    using SM2.BIZ;
    using SM2.BIZ.ioc;
    using SM2.BIZ.Model;
    using SM2.Forms;
    using SM2.UIModel;

    using Payroll.Model;

    using Commons;
    using Commons.API.i18n;
    using Commons.Exceptions;

    using NLog;

    using SM2.BIZ.Parser;

    using Commons.API;

    using CommonsUI.API;

    using SM2.BIZ.Extensions;


    using ImportExportService;

    using SM2.Properties;

    internal partial class VorerfassungTabelleForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// Wandelt die einzelnen Vorerfassungen entsprechend ihrer Bezüge zu anderen Gruppen
        /// </summary>
        /// <param name="source">Die Collection von VorerfassungStruct welche mit einem entsprechenden VorerfassungModel erweitert werden soll.</param>
        /// <returns>Die UI-Model-Collection</returns>
        private List<VorerfassungModel> ConvertUIModel(IReadOnlyCollection<VorerfassungStruct> source)
        {
            // The list is presized to source.Count and gets exactly one model per source record,
            // in source order; an empty source yields an empty list.
            List<VorerfassungModel> retVal = new List<VorerfassungModel>(source.Count);
            foreach (var vorerfassung in source)
            {
                // The struct is kept by reference in the model, and the lookups below only fill
                // the derived reference properties next to it.
                VorerfassungModel vorModel = new VorerfassungModel
                {
                    Vorerfassung = vorerfassung
                };

                PersonProxy person;
                // Person, Lohnart and Stelle are looked up without a key guard; a key missing from
                // its dictionary just leaves the property null, which ValidateRow later reports
                // for Person and Lohnart.
                if (_personMappings.TryGetValue(vorerfassung.key_mitarbeiter, out person))
                {
                    vorModel.Person = person;
                }

                LohnartModel lohnart;
                if (_lohnartMappings.TryGetValue(vorerfassung.fk_lohnart, out lohnart))
                {
                    vorModel.Lohnart = lohnart;
                }

                StelleStruct stelle;
                if (_stelleMappings.TryGetValue(vorerfassung.fk_mastelle, out stelle))
                {
                    vorModel.Stelle = stelle;
                }

                // FibuHaben
                FibuKontoStruct fibuKontoHaben;
                // Only keys above zero are looked up, so a fibuhaben of 0 or less counts as no
                // account and FibuKontoHaben stays null; the Soll side, the Kostenstelle and both
                // Kostenträger follow the same rule.
                if (vorerfassung.fibuhaben > 0 &&
                    _fibuKontoMappings.TryGetValue(vorerfassung.fibuhaben, out fibuKontoHaben))
                {
                    vorModel.FibuKontoHaben = fibuKontoHaben;
                }

                // FibuSoll
                FibuKontoStruct fibuKontoSoll;
                // Haben and Soll resolve through the same _fibuKontoMappings dictionary, so both
                // sides pick from one set of accounts.
                if (vorerfassung.fibusoll > 0 &&
                    _fibuKontoMappings.TryGetValue(vorerfassung.fibusoll, out fibuKontoSoll))
                {
                    vorModel.FibuKontoSoll = fibuKontoSoll;
                }

                // Kostenstelle
                KostenstelleModel kostenstelle;
                if (vorerfassung.kstkey > 0 &&
                    _kostenstelleMappings.TryGetValue(vorerfassung.kstkey, out kostenstelle))
                {
                    vorModel.Kostenstelle = kostenstelle;
                }

                // s3key and s4key are resolved through separate dictionaries,
                // _kostenträgerMappings3 and _kostenträgerMappings4; a key valid in one need not
                // exist in the other.
                KostenträgerModel kostenträger3;
                if (vorerfassung.s3key > 0 &&
                    _kostenträgerMappings3.TryGetValue(vorerfassung.s3key, out kostenträger3))
                {
                    vorModel.Kostenträger3 = kostenträger3;
                }

                KostenträgerModel kostenträger4;
                if (vorerfassung.s4key > 0 &&
                    _kostenträgerMappings4.TryGetValue(vorerfassung.s4key, out kostenträger4))
                {
                    vorModel.Kostenträger4 = kostenträger4;
                }

                retVal.Add(vorModel);
                // Subscribing only after all properties are set means the assignments above never
                // reach Model_PropertyChanged; only later edits do.
                vorModel.PropertyChanged += Model_PropertyChanged;
            }

            return retVal;
        }


        /// <summary>
        /// Italic font marks the Einheit and Ansatz cells that ShowingEditor refuses to open,
        /// because the row's Lohnart disables them; rows without a Lohnart are drawn unchanged.
        /// </summary>
        private void gridViewVorList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(e.RowHandle) as VorerfassungModel;
            if (vorerfassungModel == null)
            {
                return;
            }

            if (vorerfassungModel.Lohnart == null)
            {
                return;
            }

            // The column check comes first, so the Lohnart flag is only converted for the two
            // affected columns.
            if (e.Column == colVorerfassungEinheit && !Convert.ToBoolean(vorerfassungModel.Lohnart.b_einheitenable))
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
            if (e.Column == colVorerfassungAnsatz && !Convert.ToBoolean(vorerfassungModel.Lohnart.b_ansatzenable))
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
        }

        /// <summary>
        /// Rows are looked up by ListSourceRowIndex in _vorerfassungList, the index in the data
        /// source rather than the visible row handle, so sorting or filtering does not shift the
        /// lookup; an index missing from the dictionary keeps the grid's default text.
        /// </summary>
        private void gridViewVorList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            VorerfassungModel val;
            if (!_vorerfassungList.TryGetValue(e.ListSourceRowIndex, out val))
            {
                return;
            }

            if (e.Column == colVorerfassungPersonPersNr)
            {
                // Person columns fall back to an empty string when no person is resolved, while
                // the Lohnart and Bezeichnung columns below can get a null text.
                e.DisplayText = val.Person?.PersNr ?? "";
            }
            else if (e.Column == colVorerfassungPersonVorname)
            {
                e.DisplayText = val.Person?.Vorname ?? "";
            }
            else if (e.Column == colVorerfassungPersonName)
            {
                e.DisplayText = val.Person?.Name ?? "";
            }
            else if (e.Column == colVorerfassungLohnart)
            {
                // Only the Lohnart key is shown, the same text
                // repositoryItemGridLookUpEditLoa_CustomDisplayText gives inside the editor.
                e.DisplayText = val.Lohnart?.Key_Lohnart.ToString();
            }
            else if (e.Column == colVorerfassungBezeichnung)
            {
                e.DisplayText = val.Vorerfassung?.Bezeichnung;
            }
            else if (e.Column == colVorerfassungFibuH)
            {
                // The Fibu, Kostenstelle and Kostenträger columns show the resolved objects from
                // ConvertUIModel or the EditValueChanged handlers, not the raw keys of the struct.
                e.DisplayText = RenderFibuKonto(val.FibuKontoHaben);
            }
            else if (e.Column == colVorerfassungFibuS)
            {
                e.DisplayText = RenderFibuKonto(val.FibuKontoSoll);
            }
            else if (e.Column == colVorerfassungKst)
            {
                e.DisplayText = RenderKostenstelle(val.Kostenstelle);
            }
            else if (e.Column == colVorerfassungSicht3)
            {
                e.DisplayText = RenderKostenträger(val.Kostenträger3);
            }
            else if (e.Column == colVorerfassungSicht4)
            {
                e.DisplayText = RenderKostenträger(val.Kostenträger4);
            }
        }

        /// <summary>
        /// The lock check runs before the column rules, so a locked row cancels every editor
        /// whatever the column.
        /// </summary>
        private void gridViewVorList_ShowingEditor(object sender, CancelEventArgs e)
        {
            VorerfassungModel val = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (val == null)
            {
                return;
            }

            // Verhindere editieren falls bereits eine Lohnart berechnet worden ist.
            if (val.Person != null && val.Stelle != null && _loer.HatPersonBerechnung(val.Person.Id, val.Stelle.Key_MaStelle, 1, xtraUserControlLL1.GetLL().key_Lohnlauf))
            {
                // The lock only applies when both Person and Stelle are resolved; rows missing
                // either fall through to the column rules below.
                e.Cancel = true;
                return;
            }

            if (gridViewVorList.FocusedColumn == colVorerfassungPersonName ||
                gridViewVorList.FocusedColumn == colVorerfassungPersonVorname ||
                gridViewVorList.FocusedColumn == colVorerfassungPersonPersNr)
            {
                // The three person columns can be edited only while key_vorerfassung is negative;
                // with a key of 0 or more the person is fixed.
                e.Cancel = val.Vorerfassung.key_vorerfassung >= 0;
                return;
            }
            if (gridViewVorList.FocusedColumn == colVorerfassungEinheit || gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
            {
                // Without a Lohnart the Einheit and Ansatz editors are not cancelled, so those
                // columns stay open until a Lohnart is chosen.
                if (val.Lohnart != null)
                {
                    if (gridViewVorList.FocusedColumn == colVorerfassungEinheit)
                    {
                        // Same flags CustomDrawCell uses to italicize these cells, so what looks
                        // read-only matches what is refused here.
                        e.Cancel = !Convert.ToBoolean(val.Lohnart.b_einheitenable);
                        return;
                    }

                    if (gridViewVorList.FocusedColumn == colVorerfassungAnsatz)
                    {
                        e.Cancel = !Convert.ToBoolean(val.Lohnart.b_ansatzenable);
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// NoAction keeps the grid from raising its own message for an invalid row; the user sees
        /// only the column errors ValidateRow set, and the exception text goes to the debug log.
        /// </summary>
        private void gridViewVorList_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, InvalidRowException: " + e.Exception?.Message);
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Same handling for a value an editor rejects: the default message is suppressed and only
        /// a debug entry is written.
        /// </summary>
        private void gridViewVorList_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, InvalidValueException: " + e.Exception?.Message);
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Checks run in the order Person, Lohnart, einheit, ansatz; a missing value marks its
        /// column and returns at once, so only the first gap is reported.
        /// </summary>
        private void gridViewVorList_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            Logger.Debug("-->Vorerfassung, ValidateRow:");

            VorerfassungModel vorerfassungModel = e.Row as VorerfassungModel;
            if (vorerfassungModel == null)
            {
                Logger.Debug($"-->Vorerfassung:ValidateRow, wrong type. {e.Row?.GetType()}");
                return;
            }

            // Old column errors are cleared first so that only the problems of this attempt stay
            // visible.
            gridViewVorList.ClearColumnErrors();
            if (vorerfassungModel.Person == null)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no Person set");
                // The error goes on all three person columns, since any of them can be used to
                // pick the person.
                gridViewVorList.SetColumnError(colVorerfassungPersonPersNr, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonName, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                gridViewVorList.SetColumnError(colVorerfassungPersonVorname, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            if (vorerfassungModel.Lohnart == null)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no Lohnart set");
                gridViewVorList.SetColumnError(colVorerfassungLohnart, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }

            if (!vorerfassungModel.Vorerfassung.einheit.HasValue)
            {
                Logger.Debug("-->Vorerfassung:ValidateRow, no einheit set");
                gridViewVorList.SetColumnError(colVorerfassungEinheit, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            else
            {
                try
                {
                    // The converted value is thrown away; the call only tests whether einheit
                    // converts with invariant culture, and a thrown exception turns into a column
                    // error.
                    Convert.ToDouble(vorerfassungModel.Vorerfassung.einheit.Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    Logger.Debug($"-->Vorerfassung:ValidateRow, einheit '{vorerfassungModel.Vorerfassung.einheit}' not a double");
                    gridViewVorList.SetColumnError(colVorerfassungEinheit, SM2.Properties.Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                    // No return follows a failed conversion, so ansatz is still checked and both
                    // columns can show errors at once, unlike the missing-value branches.
                    e.Valid = false;
                }
                
            }

            // Reached only when everything before it passed or einheit failed conversion; a
            // missing ansatz then returns like the other required fields.
            if (!vorerfassungModel.Vorerfassung.ansatz.HasValue)
            {
                Logger.Debug($"-->Vorerfassung:ValidateRow, ansatz '{vorerfassungModel.Vorerfassung.ansatz}' not set");
                gridViewVorList.SetColumnError(colVorerfassungAnsatz, SM2.Properties.Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }
            else
            {
                try
                {
                    Convert.ToDouble(vorerfassungModel.Vorerfassung.ansatz.Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    Logger.Debug($"-->Vorerfassung:ValidateRow, ansatz '{vorerfassungModel.Vorerfassung.ansatz}' not a double");
                    gridViewVorList.SetColumnError(colVorerfassungAnsatz, SM2.Properties.Resources.VorerfassungTabelleForm_gridViewVorList_ValidateRow_Ungültiges_Wert);
                    e.Valid = false;
                }
                
            }
        }

        /// <summary>
        /// Both toolbar docks are disabled while saving so no toolbar command runs against a
        /// half-saved row; the finally block turns them back on whether the save succeeds or
        /// throws.
        /// </summary>
        private void gridViewVorList_RowUpdated(object sender, RowObjectEventArgs e)
        {
            using (new WaitCursor())
            {
                standaloneBarDockControl1.Enabled = false;
                standaloneBarDockControl2.Enabled = false;

                Logger.Debug("-->Vorerfassung: row update");
                // The saved row is taken from the focused handle rather than from e.Row.
                VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                if (vorerfassungModel == null)
                {
                    Logger.Debug($"-->Vorerfassung: wrong type {gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle).GetType()}, expecting  VorerfassungModel, exit");
                    return;
                }

                try
                {
                    if (vorerfassungModel.Vorerfassung == null)
                    {
                        Logger.Debug("-->Vorerfassung: no VorerfassungModel, exit");
                        return;
                    }

                    Logger.Debug($"-->Vorerfassung: saving vorerfassing model with key:{vorerfassungModel.Vorerfassung.key_vorerfassung}");
                    // The whole struct is saved; the distribution reload and button updates below
                    // only happen if Save returns without throwing.
                    _vorerfassungDao.Save(vorerfassungModel.Vorerfassung);

                    Logger.Debug("-->Vorerfassung: saved");
                    LoadVerteilungData(vorerfassungModel.Vorerfassung);
                    // Adding a distribution is enabled unconditionally after a save, while
                    // FocusedRowChanged also demands a key of 0 or more and no existing
                    // calculation.
                    barButtonItemAddDistribution.Enabled = true;
                    // RowCount is read after LoadVerteilungData, so it reflects the reloaded
                    // distribution rows.
                    barButtonItemDelDistribution.Enabled = gridViewRWVerteilung.RowCount > 0;
                    barButtonItemAddPerson.Enabled = vorerfassungModel.Person != null && vorerfassungModel.Stelle != null;


                    // Column errors are cleared only after a successful save; on failure they stay
                    // as they were.
                    gridViewVorList.ClearColumnErrors();
                }
                catch (Exception ex)
                {
                    // A failed save is reported with the exception message.
                    NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormVorerfassungTabelle_gridViewVorList_RowUpdated_Fehler_beim_Speichern__0_, ex.Message));
                }
                finally
                {
                    standaloneBarDockControl1.Enabled = true;
                    standaloneBarDockControl2.Enabled = true;
                }
            }
        }


        private void gridViewVorList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The distribution grid is emptied first, so moving focus to an invalid handle, for
            // example in an empty list, does not leave the previous row's distributions on screen.
            this.gridControlRWVerteilung.DataSource = null;
            if (!(this.gridViewVorList.IsValidRowHandle(this.gridViewVorList.FocusedRowHandle) &&
                  this.gridViewVorList.GetRow(this.gridViewVorList.FocusedRowHandle) is VorerfassungModel vorerfassungModel))
            {
                return;
            }

            UpdateModel(vorerfassungModel, vorerfassungModel.Person);
            LoadVerteilungData(vorerfassungModel.Vorerfassung);

            this.ChangecolCaption(vorerfassungModel);

            // Same condition as in ShowingEditor, evaluated once here to drive the toolbar; a row
            // without Person or Stelle is never locked.
            bool isLocked = vorerfassungModel.Person != null &&
                            vorerfassungModel.Stelle != null &&
                            _loer.HatPersonBerechnung(
                                vorerfassungModel.Person.Id,
                                vorerfassungModel.Stelle.Key_MaStelle,
                                1,
                                this.xtraUserControlLL1.GetLL().key_Lohnlauf);

            // Adding a person needs a resolved Person and Stelle as well as an unlocked row.
            this.barButtonItemAddPerson.Enabled = vorerfassungModel.Person != null && vorerfassungModel.Stelle != null && !isLocked;
            this.barButtonItemDelete.Enabled = !isLocked;
            this.barButtonItemImport.Enabled = !isLocked;

            // A distribution can only be added to a row whose key_vorerfassung is 0 or more.
            this.barButtonItemAddDistribution.Enabled = vorerfassungModel.Vorerfassung.key_vorerfassung >= 0 && !isLocked;
            // This depends on LoadVerteilungData having filled the distribution grid above;
            // calling it earlier would read the count of the emptied grid.
            this.barButtonItemDelDistribution.Enabled = this.gridViewRWVerteilung.RowCount > 0 && !isLocked;

            // Runs last, after the distribution data for the new row has been loaded.
            ValidateVerteilung();
        }


        /// <summary>
        /// Picking a Lohnart fills in its Bezeichnung and evaluates its Einheit and Ansatz formulas
        /// for the focused row; the pick is ignored when the value is not a LohnartModel, there is
        /// no focused model, or Person or Stelle is missing.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                LohnartModel lohnart = gridLookUpEdit.EditValue as LohnartModel;
                if (lohnart != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        if (vorerfassungModel.Person == null || vorerfassungModel.Stelle == null)
                        {
                            return;
                        }

                        // Both the model and fk_lohnart are set, so the grid shows the new Lohnart
                        // now and ConvertUIModel resolves the same one after a reload.
                        vorerfassungModel.Lohnart = lohnart;
                        vorerfassungModel.Vorerfassung.fk_lohnart = lohnart.Key_Lohnart;


                        // The Loer used for the formulas comes from the container instead of the
                        // _loer field and is given the person and Stelle keys of the row before
                        // evaluation.
                        Loer loer = ioc.Bootstrapper.GetInstance<Loer>();
                        loer.SetPersStellenKey(vorerfassungModel.Person.Id, vorerfassungModel.Stelle.Key_MaStelle);

                        vorerfassungModel.Vorerfassung.Bezeichnung =
                            I18nUtils.GetBezeichnung(lohnart);

                        try
                        {
                            FormulaError errEinheit;
                            // The FormulaError values from both calls are not examined; only the
                            // returned values are used.
                            var einheit = _parser.TryGetValue(lohnart.einheit, loer, out errEinheit);

                            FormulaError errAnsatz;
                            var ansatz = _parser.TryGetValue(lohnart.ansatz, loer, out errAnsatz);

                            // If a conversion throws, the assignments after it are skipped: when
                            // einheit fails neither field changes, when only ansatz fails einheit
                            // is already updated and ansatz keeps its old value.
                            vorerfassungModel.Vorerfassung.einheit = Convert.ToDouble(einheit, CultureInfo.InvariantCulture);
                            vorerfassungModel.Vorerfassung.ansatz = Convert.ToDouble(ansatz, CultureInfo.InvariantCulture);
                        }
                        catch (BerechnungErrorException)
                        {
                        }
                        catch (Exception ex)
                        {
                            // A BerechnungErrorException is dropped without a message and leaves
                            // the fields as described above; any other exception is shown over the
                            // main form.
                            NotificationHandler.ShowError(FormUtils.MainForm, ex.Message);
                        }

                        // Refreshing the row shows the new Lohnart, Bezeichnung, Einheit and
                        // Ansatz; it also runs when evaluation failed.
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Values that are not a LohnartModel keep the editor's default text.
        /// </summary>
        private void repositoryItemGridLookUpEditLoa_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            LohnartModel lohnart = e.Value as LohnartModel;
            if (lohnart != null)
            {
                e.DisplayText = lohnart.Key_Lohnart.ToString();
            }
        }
       

        /// <summary>
        /// The chosen account is written as key_konto to fibuhaben and as the object to
        /// FibuKontoHaben, so the struct saved in RowUpdated and the displayed value agree.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuH_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                FibuKontoStruct fibuKontoStruct = gridLookUpEdit.EditValue as FibuKontoStruct;
                if (fibuKontoStruct != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        vorerfassungModel.Vorerfassung.fibuhaben = fibuKontoStruct.key_konto;
                        vorerfassungModel.FibuKontoHaben = fibuKontoStruct;
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the Haben handler for the Soll side; here the model property is set before the
        /// key.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuS_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                FibuKontoStruct fibuKontoStruct = gridLookUpEdit.EditValue as FibuKontoStruct;
                if (fibuKontoStruct != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        vorerfassungModel.FibuKontoSoll = fibuKontoStruct;
                        vorerfassungModel.Vorerfassung.fibusoll = fibuKontoStruct.key_konto;
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// The Kostenstelle key written to kstkey is Key.key_kst of the chosen model, the same key
        /// ConvertUIModel looks up in _kostenstelleMappings.
        /// </summary>
        private void repositoryItemGridLookUpEditKst_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                KostenstelleModel kostenstelleModel = gridLookUpEdit.EditValue as KostenstelleModel;
                if (kostenstelleModel != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        vorerfassungModel.Kostenstelle = kostenstelleModel;
                        vorerfassungModel.Vorerfassung.kstkey = kostenstelleModel.Key.key_kst;
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Only int values are rendered, by looking them up in _kostenstelleMappings; other value
        /// types and unknown keys keep the editor's default text.
        /// </summary>
        private void repositoryItemGridLookUpEditKst_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val is int)
            {
                int key = (int)val;
                KostenstelleModel kostenstelleModel;
                if (_kostenstelleMappings.TryGetValue(key, out kostenstelleModel))
                {
                    e.DisplayText = RenderKostenstelle(kostenstelleModel);
                }
                
            }
        }

        /// <summary>
        /// This editor feeds view 3 only: it sets Kostenträger3 and s3key, taking the key from
        /// Key.key_kst of the chosen Kostenträger.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                KostenträgerModel kostenträger = gridLookUpEdit.EditValue as KostenträgerModel;
                if (kostenträger != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        vorerfassungModel.Kostenträger3 = kostenträger;
                        vorerfassungModel.Vorerfassung.s3key = kostenträger.Key.key_kst;
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up _kostenträgerMappings3, the same dictionary ConvertUIModel uses for s3key.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val is int)
            {
                int key = (int)val;
                KostenträgerModel kostenträger;
                if (_kostenträgerMappings3.TryGetValue(key, out kostenträger))
                {
                    e.DisplayText = RenderKostenträger(kostenträger);
                }
            }
        }

        /// <summary>
        /// Same as the view 3 handler but writes Kostenträger4 and s4key.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                KostenträgerModel kostenträger = gridLookUpEdit.EditValue as KostenträgerModel;
                if (kostenträger != null)
                {
                    VorerfassungModel vorerfassungModel = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
                    if (vorerfassungModel != null)
                    {
                        vorerfassungModel.Kostenträger4 = kostenträger;
                        vorerfassungModel.Vorerfassung.s4key = kostenträger.Key.key_kst;
                        gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Uses _kostenträgerMappings4, so keys are read against the view 4 dictionary only.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val is int)
            {
                int key = (int)val;
                KostenträgerModel kostenträger;
                if (_kostenträgerMappings4.TryGetValue(key, out kostenträger))
                {
                    e.DisplayText = RenderKostenträger(kostenträger);
                }
            }
        }

        /// <summary>
        /// Haben and Soll display both resolve int keys through the shared _fibuKontoMappings;
        /// other types or unknown keys keep the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuH_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val is int)
            {
                int key = (int)val;
                FibuKontoStruct konto;
                if (_fibuKontoMappings.TryGetValue(key, out konto))
                {
                    e.DisplayText = RenderFibuKonto(konto);
                }
            }
        }

        private void repositoryItemGridLookUpEditFibuS_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val is int)
            {
                int key = (int)val;
                FibuKontoStruct konto;
                if (_fibuKontoMappings.TryGetValue(key, out konto))
                {
                    e.DisplayText = RenderFibuKonto(konto);
                }
            }
        }

    }
}
