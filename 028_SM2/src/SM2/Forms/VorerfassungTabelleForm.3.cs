/*
 * Loads one payroll run's employees, wage types, positions, ledger accounts, cost centres and two
 * cost-object views into lookup dictionaries and editor data sources, then fills the main entry
 * grid and a second grid that holds the splits of the focused entry. SetData is the central reload
 * path, and the refresh button stores and restores layout and focus around it. The split grid and
 * the account lookup resolve their display text through the dictionaries that SetData builds, so
 * SetData must run before rows render. New entries get key -1 and stay only in the in-memory list;
 * throughout this code a negative key means not yet stored, so such entries are removed from the
 * list rather than deleted, and they cannot be split.
 */
using CommonsUI;
using DevExpress.Data;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;


namespace SM2.Forms
{
	internal partial class VorerfassungTabelleForm : PersistedForm, IMdiFormItem
	{
        private void SetData(int lohnlaufId)
        {
            // A non-positive run id means no run is selected, so both grids are unbound and the
            // lookup dictionaries keep whatever they held before.
            if (lohnlaufId <= 0)
            {
                gridControlVorList.BeginUpdate();
                gridControlVorList.DataSource = null;
                gridControlVorList.EndUpdate();

                gridControlRWVerteilung.BeginUpdate();
                gridControlRWVerteilung.DataSource = null;
                gridControlRWVerteilung.EndUpdate();

                return;
            }

            using (new WaitCursor())
            {
                // All the DAO reads below share this one session, which is disposed when the
                // reload ends.
                using (var session = new Session())
                {
                    // Keyed by person id, so ToDictionary throws if the DAO returns the same id
                    // twice.
                    _personMappings = _mitarbeiterDao.GetEmployeeProxies(lohnlaufId).ToDictionary(x => x.Id);

                    // Only persons without an existing calculation are offered in the pickers,
                    // while _personMappings keeps every employee of the run.
                    var persons = GetPersonenOhneBerechnungen(_personMappings.Values);

                    _lohnartMappings = _lohnartDao.EditableLohnarten(session).ToList().ConvertAll(x => new LohnartModel(x)).ToDictionary(x => x.Key_Lohnart);

                    // Positions are loaded only for the distinct keys that employees actually
                    // reference; persons without a key add none.
                    var stelleIds = _personMappings.Values.Where(x => x.StelleKey.HasValue).Select(x => x.StelleKey.Value).Distinct().ToList();
                    _stelleMappings = _mitarbeiterStelleDao.ByPKs(stelleIds, session).ToDictionary(x => x.Key_MaStelle, y => new StelleStruct(y));

                    var fibuKonten = _fibuKontoDao.Data(session, lohnlaufId);
                    _fibuKontoMappings = fibuKonten.ToDictionary(x => x.key_konto);

                    var kostenstelleList = _kostenStelleDao.Data(lohnlaufId, true, session).ToList().ConvertAll(x => new KostenstelleModel(x));
                    _kostenstelleMappings = kostenstelleList.ToDictionary(x => x.Id);

                    var kostenträger = _kstSichtenDao.Data(lohnlaufId, Sichten.Sicht3, false, session).ToList().ConvertAll(x => new KostenträgerModel(x));
					_kostenträgerMappings3 = kostenträger.ToDictionary(x => x.Id);

					var kostenträger4 = _kstSichtenDao.Data(lohnlaufId, Sichten.Sicht4, false, session).ToList().ConvertAll(x => new KostenträgerModel(x));
					_kostenträgerMappings4 = kostenträger4.ToDictionary(x => x.Id);

					// The three pickers share the filtered persons but are sorted by number,
					// surname or first name and keyed by the rendered string, so two persons
					// rendering to the same text would make ToDictionary throw.
					_persNrMappings = persons.OrderBy(x => x.PersNr).ToDictionary(x => _persNrRenderer(x));
                    repositoryItemComboBoxPersNr.Items.Clear();
                    repositoryItemComboBoxPersNr.Items.AddRange(_persNrMappings.Keys);

                    _persNameMappings = persons.OrderBy(x => x.Name).ToDictionary(x => _persNameRenderer(x));
                    repositoryItemComboBoxName.Items.Clear();
                    repositoryItemComboBoxName.Items.AddRange(_persNameMappings.Keys);

                    _persVornameMappings = persons.OrderBy(x => x.Vorname).ToDictionary(x => _persVornameRenderer(x));
                    repositoryItemComboBoxVorname.Items.Clear();
                    repositoryItemComboBoxVorname.Items.AddRange(_persVornameMappings.Keys);

                    // One account list feeds the debit, credit and split-account editors, so all
                    // three offer the same accounts.
                    repositoryItemGridLookUpEditFibuS.DataSource = fibuKonten;
                    repositoryItemGridLookUpEditFibuH.DataSource = fibuKonten;
                    repositoryItemGridLookUpEditFibuVerteilung.DataSource = fibuKonten;

                    repositoryItemGridLookUpEditKst.DataSource = kostenstelleList;
                    repositoryItemGridLookUpEditKstVert.DataSource = kostenstelleList;

                    // The view 3 and view 4 lists each serve both the entry grid and the split
                    // grid.
                    repositoryItemGridLookUpEditSicht.DataSource = kostenträger;
                    repositoryItemGridLookUpEditSicht4.DataSource = kostenträger4;                   
                    repositoryItemGridLookUpEditSicht3Verteilung.DataSource = kostenträger;
                    repositoryItemGridLookUpEditSicht4Verteilung.DataSource = kostenträger4;

                    // Entries are loaded only after every dictionary is filled, so their display
                    // text can be resolved.
                    ReloadVorerfassungGridData(lohnlaufId);

                    // Called with null arguments only to re-apply the checkbox state to the lookup
                    // editors.
                    checkEditPopup_CheckedChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Keeps a person who has no position key, or whose calculation check for that person,
        /// position and the run chosen in the run control returns false; the check runs once per
        /// person, and an empty input returns an empty list.
        /// </summary>
        private List<PersonProxy> GetPersonenOhneBerechnungen(IEnumerable<PersonProxy> mitarbeiter)
        {
            var res = new List<PersonProxy>();          

            if (mitarbeiter.IsNullOrEmpty())
            {
                return res;
            }

            foreach (var person in mitarbeiter)
            {
                if (!person.StelleKey.HasValue || 
                    !_loer.HatPersonBerechnung(person.Id, person.StelleKey.Value, 0, xtraUserControlLL1.GetLL().key_Lohnlauf))
                {
                    res.Add(person);
                }
            }

            return res;
        }

        /// <summary>
        /// Toggles immediate drop-down on typing for the five entry-grid lookups; the split-grid
        /// lookups are left as they are.
        /// </summary>
        private void checkEditPopup_CheckedChanged(object sender, EventArgs e)
        {
            repositoryItemGridLookUpEditFibuS.ImmediatePopup = 
                repositoryItemGridLookUpEditKst.ImmediatePopup = checkEditPopup.Checked;
            repositoryItemGridLookUpEditSicht4.ImmediatePopup =
                repositoryItemGridLookUpEditFibuH.ImmediatePopup = 
                repositoryItemGridLookUpEditSicht.ImmediatePopup = checkEditPopup.Checked;
        }

        /// <summary>
        /// Layout is stored before the reload and restored after it, then focus returns to the same
        /// row handle; if the rows changed, that handle may now show a different entry, and a
        /// handle past the new row count is skipped.
        /// </summary>
        private void simpleButtonAktualisierung_Click_1(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Only stored entries (key &gt;= 0) can be split; a new entry with key -1 is ignored.
        /// </summary>
        private void simpleButtonVerteilen_Click(object sender, EventArgs e)
        {
            var vorerf = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as VorerfassungModel;
            if (vorerf != null && vorerf.Vorerfassung != null && vorerf.Vorerfassung.key_vorerfassung >= 0)
            {
                DoVerteilen(vorerf);
            }
        }

        /// <summary>
        /// For the first split the user picks the split type, and cancelling the dialog leaves
        /// everything unchanged; a checked rate option stores verteiltyp 1, otherwise 0, and the
        /// entry is saved before the split record is created.
        /// </summary>
        private void DoVerteilen(VorerfassungModel model)
        {
            if (gridViewRWVerteilung.RowCount == 0)
            {
                var form = new XtraFormVerteilTyp(SM2.BIZ.Vorerfassung.GetLoaKey(model.Vorerfassung.key_vorerfassung));
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                model.Vorerfassung.verteiltyp = form.checkEditAnsatz.Checked ? 1 : 0;
                _vorerfassungDao.Save(model.Vorerfassung);
                gridViewVorList.UpdateCurrentRow();
            }

            // RowCount still reflects the grid before rebinding, so the flag is true only when
            // this is the entry's first split.
            _fibuVorerfassungDao.New(model.Vorerfassung.key_vorerfassung, gridViewRWVerteilung.RowCount == 0);
            gridControlRWVerteilung.DataSource = LoadVerteilung(model.Vorerfassung.key_vorerfassung);
            // The caption depends on the new row count, so it is set only after the grid is
            // rebound.
            ChangecolCaption(model);                        
        }

        /// <summary>
        /// Also caches the list in _vorerfassungVerteilung, which the display-text handler reads by
        /// list-source index, so the cache lines up with the rows only while the grid is bound to
        /// this same list.
        /// </summary>
        private List<FibuVorerfassungModel> LoadVerteilung(int vorerfassungId)
        {
            using (var session = new Session())
            {
                _vorerfassungVerteilung = _fibuVorerfassungDao.VorerfassungData(session, vorerfassungId)
                    .ConvertAll(x => new FibuVorerfassungModel(x));
                return _vorerfassungVerteilung;
            }            
        }

        private void LoadVerteilungData(VorerfassungStruct vorerfassung)
        {
            // Unbinding and rebinding inside one update batch lets the grid rebuild from the fresh
            // list and repaint once.
            gridControlRWVerteilung.BeginUpdate();
            gridControlRWVerteilung.DataSource = null;
            gridControlRWVerteilung.DataSource = LoadVerteilung(vorerfassung.key_vorerfassung);
            gridControlRWVerteilung.EndUpdate();
            ValidateVerteilung();
        }

        /// <summary>
        /// Example: verteiltyp 0 with split rows gives the EINHEIT caption and any other value
        /// gives ANSATZ; with no split rows or no type the generic Menge caption is shown.
        /// </summary>
        private void ChangecolCaption(VorerfassungModel model)
        {
            int? modelVerteilTyp = model.Vorerfassung?.verteiltyp;
            if (modelVerteilTyp.HasValue && gridViewRWVerteilung.RowCount > 0)
            {
                colVerteilungMenge.Caption =
                    modelVerteilTyp.Value == 0 ?
                        Resources.XtraFormLohnerstellung_ChangecolCaption_EINHEIT :
                        Resources.XtraFormLohnerstellung_ChangecolCaption_ANSATZ;
            }
            else
            {
                colVerteilungMenge.Caption = Resources.XtraFormLohnerstellung_ChangecolCaption_Menge;
            }
        }

		/// <summary>
		/// Shows the keys of split rows as rendered text: the row comes from the cached list by
		/// list-source index, each column looks its key up in the matching dictionary, and an
		/// unknown key, such as an account missing from the current run's list, shows an empty
		/// string.
		/// </summary>
		private void gridViewRWVerteilung_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            FibuVorerfassungModel model;
            if (!_vorerfassungVerteilung.TryGetValue(e.ListSourceRowIndex, out model))
            {
                return;
            }

            if (Equals(e.Column, colVerteilungFibuHaben))
            {
                FibuKontoStruct habenKonto;
                e.DisplayText = _fibuKontoMappings.TryGetValue(model.fk_fibuhaben, out habenKonto) ?
                    RenderFibuKonto(habenKonto) : string.Empty;
                return;
            }

            if (Equals(e.Column, colVerteilungFibuSoll))
            {
                FibuKontoStruct sollKonto;
                e.DisplayText = _fibuKontoMappings.TryGetValue(model.fk_fibusoll, out sollKonto) ?
                    RenderFibuKonto(sollKonto) : string.Empty;
                return;
            }
            
            if (Equals(e.Column, colVerteilungKst))
            {
                var k = _kostenstelleMappings.ContainsKey(model.fk_kst) ? _kostenstelleMappings[model.fk_kst] : null;
                e.DisplayText = k != null ? RenderKostenstelle(k) : string.Empty;
                return;
            }
		    
		    if (Equals(e.Column, colVerteilungSicht3))
		    {
				var k = _kostenträgerMappings3.ContainsKey(model.fk_sicht3) ? _kostenträgerMappings3[model.fk_sicht3] : null;
				e.DisplayText = k != null ? RenderKostenträger(k) : string.Empty;
                return;
            }
			    
		    if (!Equals(e.Column, colVerteilungSicht4))
		    {
			    return;
		    }
			    
		    var k4 = _kostenträgerMappings4.ContainsKey(model.fk_sicht4) ? _kostenträgerMappings4[model.fk_sicht4] : null;
		    e.DisplayText = k4 != null ? RenderKostenträger(k4) : string.Empty;
	    }

        /// <summary>
        /// The quantity cell is read-only for rows marked Stamm; every other column stays editable
        /// here.
        /// </summary>
        private void gridViewRWVerteilung_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungMenge))
            {
                return;
            }

            var model = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;
            if (model == null)
            {
                return;
            }

            e.Cancel = model.Stamm;
        }

        /// <summary>
        /// No error message is shown and no exception is raised for an invalid cell value.
        /// </summary>
        private void gridViewRWVerteilung_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Likewise, an invalid row raises no message or exception.
        /// </summary>
        private void gridViewRWVerteilung_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not an entry model, for
        /// example a group row.
        /// </summary>
        private SM2.UIModel.VorerfassungModel GetSelectedVorerfassung()
        {
            var current = gridViewVorList.GetRow(gridViewVorList.FocusedRowHandle) as SM2.UIModel.VorerfassungModel;
            if (current != null)
            {
                return current;
            }
            return null;
        }

        /// <summary>
        /// Stored entries are deleted through the DAO and unsaved ones are only removed from the
        /// in-memory list; either way the focused grid row is removed, and the action receives a
        /// check that an entry is selected.
        /// </summary>
        private void simpleButtonDelVorerf_Click(object sender, EventArgs e)
        {
            var vorerfassung = GetSelectedVorerfassung();
            new UIAction(FormUtils.MainForm, "Vorerfassung löschen", args =>
            {
                if (vorerfassung.Vorerfassung.key_vorerfassung >= 0)
                {
                    _vorerfassungDao.Delete(vorerfassung.Vorerfassung.key_vorerfassung);
                }
                else
                {
                    _vorerfassungList.Remove(vorerfassung);
                }
                gridViewVorList.DeleteRow(gridViewVorList.FocusedRowHandle);
            }).Validate(args => GetSelectedVorerfassung() != null).NoWaitForm().Execute();
        }

        /// <summary>
        /// Deletes all split rows of the focused entry in one separate transaction, whose error
        /// callback does nothing, and the post-process step then reloads the split grid from the
        /// database.
        /// </summary>
        private void simpleButtonDelVerteilung_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, "Verteilung löschen", args =>
            {
                BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    var vorerfassung = GetSelectedVorerfassung();
                    var fibuvorerfas = _fibuVorerfassungDao.DataVor(vorerfassung.Vorerfassung.key_vorerfassung, session);
                    session.Delete(fibuvorerfas);
                },
                ex => { /* do nothing */},
                true);
            }).NoWaitForm().Validate(args => GetSelectedVorerfassung() != null).PostProcess(
                args => LoadVerteilungData(GetSelectedVorerfassung().Vorerfassung)).Execute();
        }

        private void simpleButtonColumnAuswahlVorerf_Click(object sender, EventArgs e)
        {
            gridViewVorList.ShowCustomization();
        }

        private void simpleButtonColumnChooserVert_Click(object sender, EventArgs e)
        {
            gridViewRWVerteilung.ShowCustomization();
        }

        /// <summary>
        /// Copies the person, position and their keys from the focused entry so that only the wage
        /// type is left to pick; with no focused entry it adds a blank row but still focuses the
        /// wage type column.
        /// </summary>
        private void simpleButtonAddToPerson_Click(object sender, EventArgs e)
        {
            var model = CreateNewModel();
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

        private void simpleButtonAddVorerf_Click(object sender, EventArgs e)
        {
            var model = CreateNewModel();
            var toSelectCol = GetFirstPersColumn();
            AddModelToGrid(model, toSelectCol);
        }

        /// <summary>
        /// VisibleColumns follows display order, so the leftmost visible person column wins, and
        /// PersNr is the fallback when all three are hidden.
        /// </summary>
        private GridColumn GetFirstPersColumn()
        {
            var colList = new List<GridColumn>
            {
                colVorerfassungPersonName,
                colVorerfassungPersonVorname,
                colVorerfassungPersonPersNr
            };

            return gridViewVorList.VisibleColumns
                                  .Where(x => colList.Contains(x))
                                  .FirstOrDefault() ??
                   colVorerfassungPersonPersNr;
        }

        /// <summary>
        /// Key -1 marks the model as not yet stored, and the run id comes from the run control at
        /// creation time.
        /// </summary>
        private VorerfassungModel CreateNewModel()
        {
            var model = new VorerfassungModel()
            {
                Vorerfassung = new VorerfassungStruct()
                {
                    FK_Firma = 1,
                    key_vorerfassung = -1,
                    FK_LohnLauf = xtraUserControlLL1.GetValue(),
                    bearbeitetamEff = DateTime.Now
                }
            };
            // Subscribing here sends later edits of this model to Model_PropertyChanged.
            model.PropertyChanged += Model_PropertyChanged;
            return model;
        }

        /// <summary>
        /// The list index is mapped to a row handle because sorting or grouping can place the row
        /// elsewhere; if the new row is filtered out, the handle is invalid and focus stays where
        /// it was.
        /// </summary>
        private void AddModelToGrid(VorerfassungModel model, GridColumn toSelect)
        {
            _vorerfassungList.Add(model);
            gridControlVorList.BeginUpdate();
            gridControlVorList.RefreshDataSource();
            gridControlVorList.EndUpdate();
            var rowHandle = gridViewVorList.GetRowHandle(_vorerfassungList.IndexOf(model));
            if (gridViewVorList.IsValidRowHandle(rowHandle))
            {
                gridViewVorList.Focus();
                gridViewVorList.SelectRow(rowHandle);
                gridViewVorList.FocusedRowHandle = rowHandle;
                gridViewVorList.FocusedColumn = toSelect;
                gridViewVorList.SelectCell(rowHandle, toSelect);
            }
        }

        /// <summary>
        /// Stamm rows get a translucent tint sampled from the current skin's progress-chunk image,
        /// so the tint follows the active skin.
        /// </summary>
        private void gridViewRWVerteilung_RowStyle(object sender, RowStyleEventArgs e)
        {
            var model = gridViewRWVerteilung.GetRow(e.RowHandle) as FibuVorerfassungModel;
            if (model == null)
            {
                return;
            }

            if (model.Stamm)
            {
                var skinElement = DevExpress.Skins.SkinManager.GetSkinElement(DevExpress.Skins.SkinProductId.Editors, DevExpress.LookAndFeel.UserLookAndFeel.Default, "ProgressChunk");
                var color = ((Bitmap)skinElement.Image.Image).GetPixel(3, 3);
                e.Appearance.BackColor = Color.FromArgb(70, color);
            }
        }

        /// <summary>
        /// The editor value can be either an account key or the account object itself; an int key
        /// missing from the dictionary keeps the default text.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuVerteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            FibuKontoStruct konto;
            if (e.Value is int)
            {
                int fk_konto = (int)e.Value;
                if (_fibuKontoMappings.TryGetValue(fk_konto, out konto))
                {
                    e.DisplayText = RenderFibuKonto(konto);
                }
                return;
            }

            konto = e.Value as FibuKontoStruct;
            if (konto != null)
            {
                e.DisplayText = RenderFibuKonto(konto);
            }
        }

        /// <summary>
        /// Writes the chosen account's key into the debit or credit field according to the focused
        /// column, saves at once and then commits the grid row; a change in any other column saves
        /// the row unchanged.
        /// </summary>
        private void repositoryItemGridLookUpEditFibuVerteilung_EditValueChanged(object sender, EventArgs e)
        {
            var editM = sender as GridLookUpEdit;
            if (editM == null)
            {
                return;
            }

            var fibuKonto = editM.EditValue as FibuKontoStruct;
            if (fibuKonto == null)
            {
                return;
            }

            var model = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as SM2.UIModel.FibuVorerfassungModel;
            if (model == null)
            {
                return;
            }
            
            if (Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungFibuSoll))
            {
                model.fk_fibusoll = fibuKonto.key_konto;
            }
            else if(Equals(gridViewRWVerteilung.FocusedColumn, colVerteilungFibuHaben))
            {
                model.fk_fibuhaben = fibuKonto.key_konto;
            }
            Save(model);

            gridViewRWVerteilung.UpdateCurrentRow();                     
        }
    }
}
