using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;
/*
 * Handles the events of the payroll pre-entry table form. The distribution grid lists
 * FibuVorerfassungModel rows: one row flagged Stamm holds the total, and the other rows are the
 * split lines. Cost-centre, sicht3, sicht4 and amount edits write the chosen value into the
 * focused row and persist it at once through Save. Amount edits also rerun ValidateVerteilung,
 * which shows or hides the mismatch label. Changing name, first name or PersNr on the selected
 * pre-entry looks up the person, fills in their position and narrows the wage types offered.
 * Activating the form reloads the data.
 */
namespace SM2.Forms
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Commons.API.Common;
    using Commons.API.i18n;
    using CommonsUI;

    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.Xpo;

    using SM2.BIZ;
    using SM2.BIZ.Model;
    using SM2.Properties;
    using SM2.UIModel;
    using System.ComponentModel;
    using System.Globalization;


    /// <summary>
    ///     Maske für Vorerfassung Tabelle
    /// </summary>
    internal partial class VorerfassungTabelleForm : PersistedForm, IMdiFormItem
    {
        /// <summary>
        /// The cell value may be an int key or a KostenstelleModel. An int is resolved through
        /// _kostenstelleMappings. An int that is not in the map falls through to the cast, which
        /// yields null, so the default display text is kept.
        /// </summary>
        private void repositoryItemGridLookUpEditKstVert_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var ex = e.Value;
            if (ex is int)
            {
                var u = (int)ex;
                if (_kostenstelleMappings.TryGetValue(u, out var kst))
                {
                    e.DisplayText = RenderKostenstelle(kst);
                    return;
                }
            }

            var kostenstelle = e.Value as KostenstelleModel;
            if (kostenstelle != null)
            {
                e.DisplayText = RenderKostenstelle(kostenstelle);
            }
        }

        /// <summary>
        /// Runs only when the editor holds a KostenstelleModel. It stores that model's key_kst in
        /// the focused row's fk_kst and saves the row before committing it to the grid.
        /// </summary>
        private void repositoryItemGridLookUpEditKstVert_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is GridLookUpEdit gridLookUpEdit))
            {
                return;
            }

            if (!(gridLookUpEdit.EditValue is KostenstelleModel kst))
            {
                return;
            }

            var vorerfassungModel = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;
            if (vorerfassungModel == null)
            {
                return;
            }
            vorerfassungModel.fk_kst = kst.Key.key_kst;

            Save(vorerfassungModel);
            gridViewRWVerteilung.UpdateCurrentRow();
        }
        
        /// <summary>
        /// Same scheme as the cost-centre column, but int keys are resolved through
        /// _kostenträgerMappings3.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht3Verteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var ex = e.Value;
            if (ex is int)
            {
                var u = (int)ex;
                if (_kostenträgerMappings3.TryGetValue(u, out var kst))
                {
                    e.DisplayText = RenderKostenträger(kst);
                    return;
                }
            }

            var kostenstelle = e.Value as KostenträgerModel;
            if (kostenstelle != null)
            {
                e.DisplayText = RenderKostenträger(kostenstelle);
            }
        }

        /// <summary>
        /// Stores the chosen KostenträgerModel's key_kst in the focused row's fk_sicht3, then saves
        /// and commits the row.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht3Verteilung_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is GridLookUpEdit gridLookUpEdit))
            {
                return;
            }

            if (!(gridLookUpEdit.EditValue is KostenträgerModel kst))
            {
                return;
            }

            var vorerfassungModel = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;
            if (vorerfassungModel == null)
            {
                return;
            }
            vorerfassungModel.fk_sicht3 = kst.Key.key_kst;

            Save(vorerfassungModel);
            gridViewRWVerteilung.UpdateCurrentRow();
        }

        /// <summary>
        /// Like the sicht3 column, but uses the separate map _kostenträgerMappings4, so a key is
        /// only shown if it is known for sicht4.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4Verteilung_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var ex = e.Value;
            if (ex is int)
            {
                var u = (int)ex;
                if (_kostenträgerMappings4.TryGetValue(u, out var kst))
                {
                    e.DisplayText = RenderKostenträger(kst);
                    return;
                }
            }

            var kostenstelle = e.Value as KostenträgerModel;
            if (kostenstelle != null)
            {
                e.DisplayText = RenderKostenträger(kostenstelle);
            }
        }

        /// <summary>
        /// Stores the chosen KostenträgerModel's key_kst in the focused row's fk_sicht4, then saves
        /// and commits the row.
        /// </summary>
        private void repositoryItemGridLookUpEditSicht4Verteilung_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is GridLookUpEdit gridLookUpEdit))
            {
                return;
            }

            if (!(gridLookUpEdit.EditValue is KostenträgerModel kst))
            {
                return;
            }

            var vorerfassungModel = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;
            if (vorerfassungModel == null)
            {
                return;
            }
            vorerfassungModel.fk_sicht4 = kst.Key.key_kst;

            Save(vorerfassungModel);
            gridViewRWVerteilung.UpdateCurrentRow();
        }

        /// <summary>
        /// Converts the spin value with the invariant culture; a null EditValue becomes 0. The row
        /// is saved first, and then the distribution is checked again so the warning label matches
        /// the new amount.
        /// </summary>
        private void repositoryItemSpinEditMenge_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is SpinEdit spinEdit))
            {
                return;
            }

            var vorerfassungModel = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;
            if (vorerfassungModel == null)
            {
                return;
            }
            vorerfassungModel.Betrag = Convert.ToDouble(spinEdit.EditValue, CultureInfo.InvariantCulture);

            Save(vorerfassungModel);
            gridViewRWVerteilung.UpdateCurrentRow();
            ValidateVerteilung();
        }

        /// <summary>
        /// Compares the total on the Stamm row with the sum of all non-Stamm rows. It returns true,
        /// and leaves the label hidden, when there is no Stamm row or no split rows. Only the first
        /// Stamm row counts. Example: Stamm 100 with splits 60 and 30 gives sum 90, so the label
        /// shows 90 against 100 and the method returns false. Splits 60 and 40 return true.
        /// </summary>
        private bool ValidateVerteilung()
        {
            // Hidden first so that the early returns never leave a stale warning visible.
            labelControlRWError.Visible = false;
            var stammModel = _vorerfassungVerteilung.FirstOrDefault(x => x.Stamm);
            if (stammModel == null)
            {
                return true;
            }

            var stammGesamtbetrag = stammModel.Betrag;
            if (_vorerfassungVerteilung.Count(x => !x.Stamm) <= 0)
            {
                return true;
            }
            
            var anzuzeigendeSumme = _vorerfassungVerteilung.Where(x => !x.Stamm).Sum(x => x.Betrag);

            // The small tolerance absorbs rounding from adding doubles; for example, 0.1 + 0.2
            // does not exactly equal 0.3.
            if (Math.Abs(anzuzeigendeSumme - stammGesamtbetrag) > 0.000001)
            {
                labelControlRWError.Text = string.Format(Resources.VorerfassungTabelleForm_gridViewRWVerteilung_ValidateRow_Die_Summe_der_Verteilungen___0___entspricht_nicht_die_Gesamtmenge___1_, anzuzeigendeSumme, stammGesamtbetrag);
                labelControlRWError.Visible = true;
                return false;
            }
            labelControlRWError.Visible = false;
            return true;
        }

        /// <summary>
        /// Formats as "kstnr, description"; a null model gives an empty string.
        /// </summary>
        private string RenderKostenträger(KostenträgerModel konto)
        {
            if (konto == null)
            {
                return string.Empty;
            }
            return konto.kstnr + ", " + I18nUtils.GetBezeichnung(konto);
        }

        /// <summary>
        /// Same format as RenderKostenträger, for cost centres.
        /// </summary>
        private string RenderKostenstelle(KostenstelleModel konto)
        {
            if (konto == null)
            {
                return string.Empty;
            }
            return konto.kstnr + ", " + I18nUtils.GetBezeichnung(konto);
        }

        /// <summary>
        /// Formats as "fibukontonr, description"; null gives an empty string.
        /// </summary>
        private string RenderFibuKonto(FibuKontoStruct konto)
        {
            if (konto == null)
            {
                return string.Empty;
            }
            return konto.fibukontonr + ", " + I18nUtils.GetBezeichnung(konto);
        }

        /// <summary>
        /// Persists whichever row has focus, not the row carried in the event arguments.
        /// </summary>
        private void gridViewRWVerteilung_RowUpdated(object sender, RowObjectEventArgs e)
        {
            var model = gridViewRWVerteilung.GetRow(gridViewRWVerteilung.FocusedRowHandle) as FibuVorerfassungModel;

            if (model == null)
            {
                return;
            }
            
            Save(model);
        }

        /// <summary>
        /// Draws a 2-pixel black line along the bottom edge of the Stamm row to separate the total
        /// from the split lines. It runs for every cell of that row, and each time it draws the
        /// same full-width line.
        /// </summary>
        private void gridViewRWVerteilung_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dataRow = gridViewRWVerteilung.GetRow(e.RowHandle) as FibuVorerfassungModel;

            if (dataRow == null || !dataRow.Stamm || !(gridViewRWVerteilung.GetViewInfo() is GridViewInfo viewInfo))
            {
                return;
            }

            var bounds = viewInfo.GetGridRowInfo(e.RowHandle).Bounds;

            e.Cache.DrawLine(new Pen(Brushes.Black, 2), new Point(bounds.Left, bounds.Bottom), new Point(bounds.Right, bounds.Bottom));

        }

        /// <summary>
        /// Opens a new XPO Session for each call. A model with Id &gt; 0 updates the stored record
        /// with that key. Otherwise a new record is created, linked to the parent pre-entry through
        /// VorerfassungId, and given a key from _fibuVorerfassungDao.
        /// </summary>
        private void Save(FibuVorerfassungModel model)
        {
            using (var ss = new Session())
            {
                sal_fibuvorerfassung x = null;
                if (model.Id > 0)
                {
                    x = ss.GetObjectByKey<sal_fibuvorerfassung>(model.Id);
                }
                else
                {
                    x = new sal_fibuvorerfassung(ss)
                    {
                        fk_vorerfassung = ss.GetObjectByKey<sal_vorerfassung>(model.VorerfassungId),
                        key_fibuvorerfassung = _fibuVorerfassungDao.GetUniqueKey(ss)
                    };
                }

                x.ansatz = model.Ansatz;
                x.betrag = model.Betrag;
                x.einheit = model.Einheit;
                x.fk_fibuhaben = model.fk_fibuhaben;
                x.fk_kst = model.fk_kst;
                x.fk_fibusoll = model.fk_fibusoll;
                x.fk_sicht3 = model.fk_sicht3;
                x.fk_sicht4 = model.fk_sicht4;
                // The Stamm flag is stored as a short: 1 for true, 0 for false.
                x.stamm = model.Stamm ? (short)1 : (short)0;


                x.Save();
                // Writing the key back makes later saves of the same model update this record
                // instead of inserting another one.
                model.Id = x.key_fibuvorerfassung;
            }
        }

        /// <summary>
        /// Enter closes the active editor and commits the row, so the typed value reaches the
        /// model. Marking the key as handled suppresses the grid's default Enter handling.
        /// </summary>
        private void gridViewVorList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gridViewVorList.CloseEditor();
                gridViewVorList.UpdateCurrentRow();
                e.Handled = true;
            }
        }

        private void checkEditShowDistribution_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, both panels are shown; when unchecked, only Panel1 is shown and the
            // distribution panel is hidden.
            splitContainerControl1.PanelVisibility = (checkEditShowDistribution.Checked) ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Reacts to changes in name, first name or PersNr on the selected pre-entry. Each field
        /// has its own lookup dictionary, and the case's when guard skips the update when the value
        /// is not found. UpdateModel runs only for a match.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var model = GetSelectedVorerfassung();
            if (model == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case nameof(VorerfassungModel.Name) when _persNameMappings.TryGetValue(model.Name, out var persModel):
                        UpdateModel(model, persModel);
                        return;
                case nameof(VorerfassungModel.Vorname) when _persVornameMappings.TryGetValue(model.Vorname, out var persModel):
                        UpdateModel(model, persModel);
                        return;
                case nameof(VorerfassungModel.PersNr) when _persNrMappings.TryGetValue(model.PersNr, out var persModel):
                        UpdateModel(model, persModel);
                        break;
            }
        }

        /// <summary>
        /// Links the pre-entry to the person through key_mitarbeiter and Person. The position is
        /// set only when StelleKey is positive and known to _stelleMappings. Otherwise an error
        /// naming the person is shown, but the person stays assigned. The row is always refreshed
        /// and the wage type list is always rebuilt.
        /// </summary>
        private void UpdateModel(VorerfassungModel model, PersonProxy person)
        {
            if (person == null)
            {
                return;
            }

            model.Vorerfassung.key_mitarbeiter = person.Id;
            model.Person = person;
            if (model.Person.StelleKey > 0 && _stelleMappings.TryGetValue(model.Person.StelleKey.Value, out var stelleModel))
            {
                model.Stelle = stelleModel;
                model.Vorerfassung.fk_mastelle = stelleModel.Key_MaStelle;
            }
            else
            {
                NotificationHandler.ShowError(this, string.Format(Resources.VorerfassungTabelleForm_repositoryItemGridLookUpEditMitarbeiter_EditValueChanged_Person__0___1____2___hat_keine_Stelle, person.Name, person.Vorname, person.PersNr));
            }

            this.gridViewVorList.RefreshRow(this.gridViewVorList.FocusedRowHandle);
            // If the filter-off checkbox is checked, every wage type is offered. Otherwise
            // PersonLohnartFilter narrows the list for this person.
            this.repositoryItemGridLookUpEditLoa.DataSource = checkEditLohnartFilterungDeaktivieren.Checked ? _lohnartMappings.Values.ToList() : new PersonLohnartFilter(person, _lohnartMappings.Values.ToList()).Filter();
        }

        /// <summary>
        /// Does nothing while there is no current session. Data is reloaded only when
        /// xtraUserControlLL1 returns a positive value, and that value is passed to SetData.
        /// </summary>
        private void VorerfassungTabelleForm_Activated(object sender, EventArgs e)
        {
            if (SM2.BIZ.SessionManager.Current == null)
            {
                return;
            }
            if (xtraUserControlLL1.GetValue() > 0)
            {
                SetData(xtraUserControlLL1.GetValue());
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
