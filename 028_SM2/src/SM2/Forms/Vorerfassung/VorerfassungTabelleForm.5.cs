/*
 * The pre-entered data table's loading, toolbar and distribution part. SetData fills the lookup
 * dictionaries and editor lists of the selected run (persons with a position in the run's month, wage
 * types, ledger accounts, cost centres, the two cost-object views) before the entry grid loads. The
 * toolbar adds a row (New: a blank row, Add: a row for the focused row's person), deletes the focused
 * row, imports a CSV file of pre-entered data and saves the import's template. The lower grid shows the
 * focused entry's distribution (sal_fibuvorerfassung): the Stamm row holds the entry's total, the other
 * rows split it across accounts, cost centres and cost objects; every edit there is saved at once, and a
 * label shows when the split does not add up to the total. Typing a person's number, name or first
 * name assigns that person with the position of the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ImportExportService.API.Service;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Mappers;
using SM2.Forms.ImpExport;
using SM2.Properties;
using SM2.UIModel;
using LohnartModel = SM2.BIZ.Model.LohnartModel;

namespace SM2.Forms.Vorerfassung
{
    internal partial class VorerfassungTabelleForm
    {
        /// <summary>Loads the lookups and the entries of the run; without a run both grids are emptied.</summary>
        private void SetData(int lohnlaufId)
        {
            // A run key of zero or less counts as no run. Only the two grids are unbound; the
            // lookup dictionaries and editor lists keep the previous run's content.
            if (lohnlaufId <= 0)
            {
                gridControlVorList.DataSource = null;
                gridControlRWVerteilung.DataSource = null;
                return;
            }

            // The wait cursor covers every load below and is reset when the block ends, also when
            // a load throws.
            using (new WaitCursor())
            {
                var session = XpoDefault.Session;
                // All persons of the run, keyed by Id; ToDictionary throws if an Id comes twice.
                // Only the pickers are narrowed to persons without a calculation, and this
                // dictionary keeps everyone.
                _personMappings = SM2.BIZ.Vorerfassung.Personen(lohnlaufId).ToDictionary(x => x.Id);
                var persons = GetPersonenOhneBerechnungen(_personMappings.Values);

                _lohnartMappings = _lohnartDao.Data(true).ConvertAll(x => new LohnartModel(x)).ToDictionary(x => x.Key_Lohnart);

                // Only positions that some person refers to are loaded, each once. Persons with
                // positions 5, 5 and 7 lead to one ByPKs call for 5 and 7, and persons without a
                // position are skipped.
                var stelleIds = _personMappings.Values.Where(x => x.StelleKey.HasValue).Select(x => x.StelleKey.Value).Distinct().ToList();
                _stelleMappings = _mitarbeiterStelleDao.ByPKs(stelleIds, session).ToDictionary(x => x.Key_MaStelle, StelleStructMapper.Map);

                // The same account list object later feeds the debit, credit and distribution
                // account editors. The dictionary serves the display texts by key_konto.
                var fibuKonten = _fibuKontoDao.DataList(lohnlaufId);
                _fibuKontoMappings = fibuKonten.ToDictionary(x => x.key_konto);

                var kostenstelleList = _kostenStelleDao.Data(lohnlaufId, true, session).Select(x => new KostenstelleModel(x)).ToList();
                _kostenstelleMappings = kostenstelleList.ToDictionary(x => x.Id);

                // Views 3 and 4 are loaded as separate lists and dictionaries. Each list is shared
                // by the entry-grid editor and the distribution editor of that view.
                var kostenträger = _kstSichtenDao.Data(lohnlaufId, Sichten.Sicht3, false, session).Select(x => new KostenträgerModel(x)).ToList();
                _kostenträgerMappings3 = kostenträger.ToDictionary(x => x.Id);
                var kostenträger4 = _kstSichtenDao.Data(lohnlaufId, Sichten.Sicht4, false, session).Select(x => new KostenträgerModel(x)).ToList();
                _kostenträgerMappings4 = kostenträger4.ToDictionary(x => x.Id);

                // the pickers offer only persons without a calculation in the run
                _persNrMappings = persons.OrderBy(x => x.PersNr).ToDictionary(x => _persNrRenderer(x));
                // Clearing first keeps a reload from adding the items twice.
                repositoryItemComboBoxPersNr.Items.Clear();
                repositoryItemComboBoxPersNr.Items.AddRange(_persNrMappings.Keys.ToArray());
                _persNameMappings = persons.OrderBy(x => x.Name).ToDictionary(x => _persNameRenderer(x));
                repositoryItemComboBoxName.Items.Clear();
                repositoryItemComboBoxName.Items.AddRange(_persNameMappings.Keys.ToArray());
                _persVornameMappings = persons.OrderBy(x => x.Vorname).ToDictionary(x => _persVornameRenderer(x));
                repositoryItemComboBoxVorname.Items.Clear();
                repositoryItemComboBoxVorname.Items.AddRange(_persVornameMappings.Keys.ToArray());

                // Every wage type at first; UpdateModel narrows this list once a person is
                // assigned.
                repositoryItemGridLookUpEditLoa.DataSource = _lohnartMappings.Values.ToList();
                repositoryItemGridLookUpEditFibuS.DataSource = fibuKonten;
                repositoryItemGridLookUpEditFibuH.DataSource = fibuKonten;
                repositoryItemGridLookUpEditFibuVerteilung.DataSource = fibuKonten;
                repositoryItemGridLookUpEditKst.DataSource = kostenstelleList;
                repositoryItemGridLookUpEditKstVert.DataSource = kostenstelleList;
                repositoryItemGridLookUpEditSicht.DataSource = kostenträger;
                repositoryItemGridLookUpEditSicht4.DataSource = kostenträger4;
                repositoryItemGridLookUpEditSicht3Verteilung.DataSource = kostenträger;
                repositoryItemGridLookUpEditSicht4Verteilung.DataSource = kostenträger4;

                ReloadVorerfassungGridData(lohnlaufId);
                // Import is only possible while the run has no calculation data.
                barButtonItemImport.Enabled = !Jahr.HatBerechnungsdaten(lohnlaufId);
                // Reapplies the popup checkbox to the freshly bound editors. The handler ignores
                // its arguments, so null is passed.
                checkEditPopup_CheckedChanged(null, null);
            }
        }

        /// <summary>Persons without a position, or whose position has no calculation in the run.</summary>
        private List<PersonProxy> GetPersonenOhneBerechnungen(IEnumerable<PersonProxy> mitarbeiter)
        {
            // A person without a position is kept, so choosing them later reports the missing
            // position in UpdateModel. A person with a position is kept only when
            // HatPersonBerechnung is false for it in the selected run.
            var lohnlauf = xtraUserControlLL1.GetValue();
            return mitarbeiter.Where(p => !p.StelleKey.HasValue || !_loer.HatPersonBerechnung(p.Id, p.StelleKey.Value, 0, lohnlauf)).ToList();
        }

        /// <summary>Drop-down on typing for the entry grid's lookups.</summary>
        private void checkEditPopup_CheckedChanged(object sender, EventArgs e)
        {
            // Only the five entry-grid lookups follow the checkbox; the distribution editors keep
            // their own setting.
            repositoryItemGridLookUpEditFibuS.ImmediatePopup = repositoryItemGridLookUpEditKst.ImmediatePopup = checkEditPopup.Checked;
            repositoryItemGridLookUpEditSicht4.ImmediatePopup = repositoryItemGridLookUpEditFibuH.ImmediatePopup =
                repositoryItemGridLookUpEditSicht.ImmediatePopup = checkEditPopup.Checked;
        }

        /// <summary>Reloads and returns to the focused row.</summary>
        private void simpleButtonAktualisierung_Click_1(object sender, EventArgs e)
        {
            // Grid state is stored before SetData rebinds and restored after it. The focused
            // handle is reapplied only if it still exists: after a reload leaves fewer rows, say
            // handle 12 of now 10, focus stays where the restore left it.
            _gridStateProvider.StoreState();
            var selectedRowHandle = gridViewVorList.FocusedRowHandle;
            SetData(xtraUserControlLL1.GetValue());
            _gridStateProvider.RestoreState();
            if (gridViewVorList.IsValidRowHandle(selectedRowHandle))
            {
                gridViewVorList.FocusedRowHandle = selectedRowHandle;
                gridViewVorList.SelectRow(selectedRowHandle);
            }
        }

        private void VorerfassungTabelleForm_Activated(object sender, EventArgs e)
        {
            // Without a session nothing loads. Otherwise every activation with a selected run
            // reloads all lookups and entries.
            if (SessionManager.Current == null)
                return;
            if (xtraUserControlLL1.GetValue() > 0)
                SetData(xtraUserControlLL1.GetValue());
        }

        #region toolbar

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The blank row is focused on the leftmost visible person column, so typing can start
            // with the person.
            AddModelToGrid(CreateNewModel(), GetFirstPersColumn());
        }

        /// <summary>A new row for the focused row's person and position: only the wage type is left to choose.</summary>
        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = CreateNewModel();
            // Without a focused entry the row stays blank like New, yet focus still lands on the
            // wage type column.
            var current = GetSelectedVorerfassung();
            if (current != null)
            {
                model.Person = current.Person;
                model.Stelle = current.Stelle;
                model.Vorerfassung.key_mitarbeiter = current.Vorerfassung.key_mitarbeiter;
                model.Vorerfassung.fk_mastelle = current.Vorerfassung.fk_mastelle;
            }
            AddModelToGrid(model, colVorerfassungLohnart);
        }

        /// <summary>Stored entries are deleted with their distribution; unsaved ones only leave the list.</summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var vorerfassung = GetSelectedVorerfassung();
            if (vorerfassung == null)
                return;
            // Only stored entries (key above 0) are deleted in the database; new rows carry key -1
            // from CreateNewModel.
            if (vorerfassung.Vorerfassung.key_vorerfassung > 0)
                _vorerfassungDao.Delete(vorerfassung.Vorerfassung.key_vorerfassung);
            _vorerfassungList.Remove(vorerfassung);
            gridControlVorList.RefreshDataSource();
            // The distribution grid is unbound because it showed the removed entry's rows.
            gridControlRWVerteilung.DataSource = null;
        }

        /// <summary>Imports a CSV file of pre-entered data into a run, then reloads.</summary>
        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new ImportVorerfassung())
                form.ShowDialog(this);
            // The run is reloaded whatever the dialog's result.
            SetData(xtraUserControlLL1.GetValue());
        }

        /// <summary>Saves the import's CSV template: the header row of the import columns.</summary>
        private void barButtonItemDownloadTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Vorerfassung.csv" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // An empty list is written, so the file gets only what the writer emits for no
                // records. Each error message goes on its own line.
                ImpExpServiceProvider.GetVorerfassungWriter().Write(new List<ImportExportService.API.Model.Vorerfassung>(),
                    new WriterOptions { File = dialog.FileName }, null, out var errors);
                if (errors.Any())
                    NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors.Select(x => x.Error)));
            }
        }

        /// <summary>
        /// The first split asks how the entry is split (by unit or by rate) and makes the Stamm row with the entry's
        /// total; each click then adds a split row.
        /// </summary>
        private void barButtonItemAddDistribution_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = GetSelectedVorerfassung();
            // Distribution rows point to the entry by its key, so an unsaved entry (key -1) or a
            // missing focus does nothing.
            if (model?.Vorerfassung == null || model.Vorerfassung.key_vorerfassung <= 0)
                return;
            if (!_vorerfassungVerteilung.Any(x => x.Stamm))
            {
                var form = new XtraFormVerteilTyp(SM2.BIZ.Vorerfassung.GetLoaKey(model.Vorerfassung.key_vorerfassung));
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                // verteiltyp 1 means split by rate (Ansatz checked) and 0 means split by unit. It
                // is saved on the entry before the rows are reloaded.
                model.Vorerfassung.verteiltyp = form.checkEditAnsatz.Checked ? 1 : 0;
                _vorerfassungDao.Save(model.Vorerfassung);
                LoadVerteilung(model.Vorerfassung.key_vorerfassung);
                // First expects the reload to return a Stamm row and throws
                // InvalidOperationException if there is none.
                var stamm = _vorerfassungVerteilung.First(x => x.Stamm);
                // The Stamm amount is the entry's rate or its units, chosen by verteiltyp, with
                // null becoming 0. With einheit 8, ansatz 25 and verteiltyp 0 it is 8.
                stamm.Betrag = (model.Vorerfassung.verteiltyp == 1 ? model.Vorerfassung.ansatz : model.Vorerfassung.einheit) ?? 0;
                Save(stamm);
                // Commits the focused entry row so the grid picks up the changed verteiltyp.
                gridViewVorList.UpdateCurrentRow();
            }
            // A new split row (Id 0, so Save inserts it) carrying the entry's wage type. This runs
            // on every click, including the first one right after the Stamm row is made.
            Save(new FibuVorerfassungModel { VorerfassungId = model.Vorerfassung.key_vorerfassung, fk_lohnart = model.Vorerfassung.fk_lohnart });
            LoadVerteilungData(model.Vorerfassung);
            ChangecolCaption(model);
            // Delete Distribution is enabled only while the grid has rows.
            barButtonItemDelDistribution.Enabled = gridViewRWVerteilung.RowCount > 0;
        }

        /// <summary>Deletes the focused entry's split rows (the Stamm row keeps the entry's accounts).</summary>
        private void barButtonItemDelDistribution_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = GetSelectedVorerfassung();
            if (model?.Vorerfassung == null)
                return;
            using (var uow = new UnitOfWork())
            {
                // One unit of work deletes every row of the entry whose stamm is not 1 and commits
                // once. For an unsaved entry (key -1) the query matches nothing.
                uow.Delete(uow.Query<sal_fibuvorerfassung>().Where(x => x.fk_vorerfassung == model.Vorerfassung.key_vorerfassung && x.stamm != 1).ToList());
                uow.CommitChanges();
            }
            LoadVerteilungData(model.Vorerfassung);
            ChangecolCaption(model);
        }

        private void simpleButtonColumnAuswahlVorerf_Click(object sender, EventArgs e) => gridViewVorList.ShowCustomization();

        private void simpleButtonColumnChooserVert_Click(object sender, EventArgs e) => gridViewRWVerteilung.ShowCustomization();

        #endregion

        #region entry rows

        /// <summary>
        /// Null when no row is focused or the focused row is not a VorerfassungModel.
        /// </summary>
        private VorerfassungModel GetSelectedVorerfassung() => gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;

        /// <summary>The leftmost visible person column; PersNr when all three are hidden.</summary>
        private GridColumn GetFirstPersColumn()
        {
            var colList = new List<GridColumn> { colVorerfassungPersonName, colVorerfassungPersonVorname, colVorerfassungPersonPersNr };
            // The grid's visible column order decides, not the order of colList. With Name hidden
            // and Vorname before PersNr, Vorname is chosen.
            return gridViewVorList.VisibleColumns.FirstOrDefault(x => colList.Contains(x)) ?? colVorerfassungPersonPersNr;
        }

        /// <summary>A new, unsaved entry (key -1) of the selected run.</summary>
        private VorerfassungModel CreateNewModel()
        {
            // Key -1 marks the entry as unsaved; the delete and distribution handlers test the key
            // against 0.
            var model = new VorerfassungModel
            {
                Vorerfassung = new VorerfassungStruct { key_vorerfassung = -1, FK_LohnLauf = xtraUserControlLL1.GetValue(), bearbeitetamEff = DateTime.Now }
            };
            // The handler lets typed person fields assign the person.
            model.PropertyChanged += Model_PropertyChanged;
            return model;
        }

        private void AddModelToGrid(VorerfassungModel model, GridColumn toSelect)
        {
            _vorerfassungList.Add(model);
            gridControlVorList.RefreshDataSource();
            // The row handle is taken from the list index because sorting or filtering can place
            // the new row elsewhere. A handle that is not valid, such as a filtered-out row,
            // leaves the focus unchanged.
            var rowHandle = gridViewVorList.GetRowHandle(_vorerfassungList.IndexOf(model));
            if (gridViewVorList.IsValidRowHandle(rowHandle))
            {
                gridViewVorList.Focus();
                gridViewVorList.FocusedRowHandle = rowHandle;
                gridViewVorList.FocusedColumn = toSelect;
            }
        }

        /// <summary>Enter commits the row (which saves it).</summary>
        private void gridViewVorList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Closing the editor first moves the typed value into the row before it is committed.
            // Handled keeps Enter from being processed further.
            gridViewVorList.CloseEditor();
            gridViewVorList.UpdateCurrentRow();
            e.Handled = true;
        }

        /// <summary>A typed person number, name or first name that names a person assigns that person.</summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A sender that is not a model falls back to the focused row.
            var model = sender as VorerfassungModel ?? GetSelectedVorerfassung();
            if (model == null)
                return;
            PersonProxy person = null;
            switch (e.PropertyName)
            {
                case nameof(VorerfassungModel.Name):
                    // A null text becomes empty because TryGetValue throws on a null key. Text
                    // that names no rendered person, or any other property, leaves person null and
                    // changes nothing.
                    _persNameMappings.TryGetValue(model.Name ?? string.Empty, out person);
                    break;
                case nameof(VorerfassungModel.Vorname):
                    _persVornameMappings.TryGetValue(model.Vorname ?? string.Empty, out person);
                    break;
                case nameof(VorerfassungModel.PersNr):
                    _persNrMappings.TryGetValue(model.PersNr ?? string.Empty, out person);
                    break;
            }
            if (person != null)
                UpdateModel(model, person);
        }

        /// <summary>
        /// Assigns the person and the position of the run (an error when the person has none) and offers the wage
        /// types the person may get (all, when the filter is switched off).
        /// </summary>
        private void UpdateModel(VorerfassungModel model, PersonProxy person)
        {
            if (person == null)
                return;
            model.Vorerfassung.key_mitarbeiter = person.Id;
            // The person key is set in every case, the Person property only when it is a different
            // instance.
            if (!ReferenceEquals(model.Person, person))
                model.Person = person;
            // A null StelleKey fails the > 0 test, and so does a position missing from the run's
            // dictionary. Then an error with name, first name and number is shown, and the entry
            // keeps its earlier position fields.
            if (person.StelleKey > 0 && _stelleMappings.TryGetValue(person.StelleKey.Value, out var stelle))
            {
                model.Stelle = stelle;
                model.Vorerfassung.fk_mastelle = stelle.Key_MaStelle;
            }
            else
            {
                NotificationHandler.ShowError(this, string.Format(Resources.VorerfassungTabelleForm_repositoryItemGridLookUpEditMitarbeiter_EditValueChanged_Person__0___1____2___hat_keine_Stelle,
                    person.Name, person.Vorname, person.PersNr));
            }
            gridViewVorList.RefreshRow(gridViewVorList.FocusedRowHandle);
            var lohnarten = _lohnartMappings.Values.ToList();
            // The wage type editor is shared by all rows, so its list follows the person assigned
            // last.
            repositoryItemGridLookUpEditLoa.DataSource = _lohnartFilterungActive ? new PersonLohnartFilter(person, lohnarten).Filter() : lohnarten;
        }

        #endregion

        #region distribution

        private List<FibuVorerfassungModel> LoadVerteilung(int vorerfassungId)
        {
            // Rows are read from the default session and ordered in memory: Stamm (stamm 1) first,
            // then by key. The Stamm row is therefore row 0, with splits following in creation
            // order. The field holds the list that validation and display texts read.
            _vorerfassungVerteilung = XpoDefault.Session.Query<sal_fibuvorerfassung>().Where(x => x.fk_vorerfassung == vorerfassungId).ToList()
                .OrderByDescending(x => x.stamm).ThenBy(x => x.key_fibuvorerfassung).Select(x => new FibuVorerfassungModel(x)).ToList();
            return _vorerfassungVerteilung;
        }

        private void LoadVerteilungData(VorerfassungStruct vorerfassung)
        {
            gridControlRWVerteilung.BeginUpdate();
            gridControlRWVerteilung.DataSource = null;
            // A null entry binds an empty list instead of querying.
            gridControlRWVerteilung.DataSource = vorerfassung == null ? new List<FibuVorerfassungModel>() : LoadVerteilung(vorerfassung.key_vorerfassung);
            gridControlRWVerteilung.EndUpdate();
            // The mismatch label is recomputed after every reload.
            ValidateVerteilung();
        }

        /// <summary>The amount column says what is split: units (verteiltyp 0) or rate; without a split "Menge".</summary>
        private void ChangecolCaption(VorerfassungModel model)
        {
            var verteilTyp = model.Vorerfassung?.verteiltyp;
            // For example: verteiltyp 1 with rows gives ANSATZ, and verteiltyp 0 gives EINHEIT. No
            // verteiltyp or an empty grid gives Menge.
            colVerteilungMenge.Caption = verteilTyp.HasValue && gridViewRWVerteilung.RowCount > 0
                ? verteilTyp.Value == 0 ? Resources.XtraFormLohnerstellung_ChangecolCaption_EINHEIT : Resources.XtraFormLohnerstellung_ChangecolCaption_ANSATZ
                : Resources.XtraFormLohnerstellung_ChangecolCaption_Menge;
        }

        /// <summary>Saves a distribution row (a new one gets its key from the table).</summary>
        private void Save(FibuVorerfassungModel model)
        {
            using (var uow = new UnitOfWork())
            {
                // Each save uses its own unit of work and commits at once. An Id above 0 loads the
                // row; if it is not found, a new one is created, as for Id 0.
                var x = model.Id > 0 ? uow.GetObjectByKey<sal_fibuvorerfassung>(model.Id) : null;
                x ??= new sal_fibuvorerfassung(uow) { fk_vorerfassung = model.VorerfassungId };
                x.ansatz = model.Ansatz;
                x.betrag = model.Betrag;
                x.einheit = model.Einheit;
                // Keys of 0 or less are stored as null, meaning no account, cost centre or view.
                x.fk_fibuhaben = model.fk_fibuhaben > 0 ? model.fk_fibuhaben : (int?)null;
                x.fk_fibusoll = model.fk_fibusoll > 0 ? model.fk_fibusoll : (int?)null;
                x.fk_kst = model.fk_kst > 0 ? model.fk_kst : (int?)null;
                x.fk_sicht3 = model.fk_sicht3 > 0 ? model.fk_sicht3 : (int?)null;
                x.fk_sicht4 = model.fk_sicht4 > 0 ? model.fk_sicht4 : (int?)null;
                x.stamm = model.Stamm ? 1 : 0;
                uow.CommitChanges();
                // The key assigned on commit goes back to the model, so the next save of this row
                // updates instead of inserting.
                model.Id = x.key_fibuvorerfassung;
            }
            // Clearing the default session's identity map makes the next LoadVerteilung read the
            // committed rows rather than cached objects.
            XpoDefault.Session.DropIdentityMap();
        }

        /// <summary>Whether the split rows add up to the Stamm row's total; otherwise the label says by how much not.</summary>
        private bool ValidateVerteilung()
        {
            labelControlRWError.Visible = false;
            var stamm = _vorerfassungVerteilung.FirstOrDefault(x => x.Stamm);
            var teile = _vorerfassungVerteilung.Where(x => !x.Stamm).ToList();
            // There is nothing to compare without a Stamm row or without splits, so the label
            // stays hidden.
            if (stamm == null || teile.Count == 0)
                return true;
            var summe = teile.Sum(x => x.Betrag);
            // A tolerance of 0.000001 absorbs double rounding. With Stamm 8 and splits 3 and 4.5,
            // the sum 7.5 is off by 0.5, so the label shows 7.5 against 8.
            if (Math.Abs(summe - stamm.Betrag) <= 0.000001)
                return true;
            labelControlRWError.Text = string.Format(Resources.VorerfassungTabelleForm_gridViewRWVerteilung_ValidateRow_Die_Summe_der_Verteilungen___0___entspricht_nicht_die_Gesamtmenge___1_, summe, stamm.Betrag);
            labelControlRWError.Visible = true;
            return false;
        }

        /// <summary>
        /// Renders number and name separated by a comma; null gives an empty text.
        /// </summary>
        private string RenderKostenträger(KostenträgerModel konto) => konto == null ? string.Empty : konto.kstnr + ", " + I18nUtils.GetBezeichnung(konto);

        private string RenderKostenstelle(KostenstelleModel konto) => konto == null ? string.Empty : konto.kstnr + ", " + I18nUtils.GetBezeichnung(konto);

        private string RenderFibuKonto(FibuKontoStruct konto) => konto == null ? string.Empty : konto.fibukontonr + ", " + I18nUtils.GetBezeichnung(konto);

        private void gridViewRWVerteilung_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The row is found by its list-source index in _vorerfassungVerteilung. If that fails,
            // or for any other column, the grid's own text stays. A key missing from a dictionary,
            // such as 0 for no account, shows as empty.
            if (!_vorerfassungVerteilung.TryGetValue(e.ListSourceRowIndex, out var model))
                return;
            if (Equals(e.Column, colVerteilungFibuHaben))
                e.DisplayText = RenderFibuKonto(_fibuKontoMappings.TryGetValue(model.fk_fibuhaben, out var haben) ? haben : null);
            else if (Equals(e.Column, colVerteilungFibuSoll))
                e.DisplayText = RenderFibuKonto(_fibuKontoMappings.TryGetValue(model.fk_fibusoll, out var soll) ? soll : null);
            else if (Equals(e.Column, colVerteilungKst))
                e.DisplayText = RenderKostenstelle(_kostenstelleMappings.TryGetValue(model.fk_kst, out var kst) ? kst : null);
            else if (Equals(e.Column, colVerteilungSicht3))
                e.DisplayText = RenderKostenträger(_kostenträgerMappings3.TryGetValue(model.fk_sicht3, out var s3) ? s3 : null);
            else if (Equals(e.Column, colVerteilungSicht4))
                e.DisplayText = RenderKostenträger(_kostenträgerMappings4.TryGetValue(model.fk_sicht4, out var s4) ? s4 : null);
        }

        /// <summary>The Stamm row's amount is the entry's total: it is not edited here.</summary>
        private void gridViewRWVerteilung_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the amount cell of the Stamm row is locked; its account, cost centre and view
            // cells stay editable.
            if (Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungMenge) && gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) is FibuVorerfassungModel model)
                e.Cancel = model.Stamm;
        }

        /// <summary>
        /// NoAction shows no error message for rejected values or rows.
        /// </summary>
        private void gridViewRWVerteilung_InvalidValueException(object sender, InvalidValueExceptionEventArgs e) => e.ExceptionMode = ExceptionMode.NoAction;

        private void gridViewRWVerteilung_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) => e.ExceptionMode = ExceptionMode.NoAction;

        private void gridViewRWVerteilung_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Alpha 70 of 255 tints the Stamm row with a faint highlight colour.
            if (gridViewRWVerteilung.GetRow(e.RowHandle) is FibuVorerfassungModel model && model.Stamm)
                e.Appearance.BackColor = Color.FromArgb(70, UIHelper.GetHighlightColor());
        }

        private void gridViewRWVerteilung_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The focused row's model is saved whenever a row is committed.
            if (gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) is FibuVorerfassungModel model)
                Save(model);
        }

        /// <summary>A line under the Stamm row separates the total from its split.</summary>
        private void gridViewRWVerteilung_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!(gridViewRWVerteilung.GetRow(e.RowHandle) is FibuVorerfassungModel row) || !row.Stamm || !(gridViewRWVerteilung.GetViewInfo() is GridViewInfo viewInfo))
                return;
            // The line is drawn for each cell of the Stamm row across the whole row's bounds, 2
            // pixels wide along its bottom edge.
            var bounds = viewInfo.GetGridRowInfo(e.RowHandle).Bounds;
            e.Cache.DrawLine(new Pen(Brushes.Black, 2), new Point(bounds.Left, bounds.Bottom), new Point(bounds.Right, bounds.Bottom));
        }

        /// <summary>
        /// Null when no distribution row is focused.
        /// </summary>
        private FibuVorerfassungModel FocusedVerteilung => gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;

        /// <summary>Writes the edited value into the focused distribution row, saves it and commits the row.</summary>
        private void SaveVerteilung(Action<FibuVorerfassungModel> set)
        {
            // With no focused row the value is neither set nor saved.
            var model = FocusedVerteilung;
            if (model == null)
                return;
            set(model);
            Save(model);
            gridViewRWVerteilung.UpdateCurrentRow();
        }

        private void repositoryItemGridLookUpEditFibuVerteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The value comes either as an account key or as the account struct, and both are
            // resolved. An unknown key keeps the grid's text.
            var konto = e.Value is int key ? (_fibuKontoMappings.TryGetValue(key, out var k) ? k : null) : e.Value as FibuKontoStruct;
            if (konto != null)
                e.DisplayText = RenderFibuKonto(konto);
        }

        private void repositoryItemGridLookUpEditFibuVerteilung_EditValueChanged(object sender, EventArgs e)
        {
            if (!((sender as GridLookUpEdit)?.EditValue is FibuKontoStruct konto))
                return;
            // The focused column decides which side is set. In any other column the row is saved
            // unchanged.
            var soll = Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungFibuSoll);
            var haben = Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungFibuHaben);
            SaveVerteilung(m =>
            {
                if (soll)
                    m.fk_fibusoll = konto.key_konto;
                else if (haben)
                    m.fk_fibuhaben = konto.key_konto;
            });
        }

        private void repositoryItemGridLookUpEditKstVert_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var kst = e.Value is int key ? (_kostenstelleMappings.TryGetValue(key, out var k) ? k : null) : e.Value as KostenstelleModel;
            if (kst != null)
                e.DisplayText = RenderKostenstelle(kst);
        }

        private void repositoryItemGridLookUpEditKstVert_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as GridLookUpEdit)?.EditValue is KostenstelleModel kst)
                SaveVerteilung(m => m.fk_kst = kst.Key.key_kst);
        }

        private void repositoryItemGridLookUpEditSicht3Verteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var k = e.Value is int key ? (_kostenträgerMappings3.TryGetValue(key, out var x) ? x : null) : e.Value as KostenträgerModel;
            if (k != null)
                e.DisplayText = RenderKostenträger(k);
        }

        private void repositoryItemGridLookUpEditSicht3Verteilung_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as GridLookUpEdit)?.EditValue is KostenträgerModel k)
                SaveVerteilung(m => m.fk_sicht3 = k.Key.key_kst);
        }

        private void repositoryItemGridLookUpEditSicht4Verteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var k = e.Value is int key ? (_kostenträgerMappings4.TryGetValue(key, out var x) ? x : null) : e.Value as KostenträgerModel;
            if (k != null)
                e.DisplayText = RenderKostenträger(k);
        }

        private void repositoryItemGridLookUpEditSicht4Verteilung_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as GridLookUpEdit)?.EditValue is KostenträgerModel k)
                SaveVerteilung(m => m.fk_sicht4 = k.Key.key_kst);
        }

        /// <summary>A changed split amount is saved and the split checked again.</summary>
        private void repositoryItemSpinEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is SpinEdit spinEdit))
                return;
            // A null value counts as 0, and the label is updated right after the save. The Stamm
            // row never gets here because its amount editor is cancelled.
            SaveVerteilung(m => m.Betrag = Convert.ToDouble(spinEdit.EditValue ?? 0, CultureInfo.InvariantCulture));
            ValidateVerteilung();
        }

        #endregion
    }
}
