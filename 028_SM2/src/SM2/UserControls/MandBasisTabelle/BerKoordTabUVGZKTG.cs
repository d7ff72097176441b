/*
 * Shows the insured groups in a grid keyed by the code in PG, with a detail control below that
 * lists rows only for the focused group's code. The constructor hands the controls to the base
 * class through Setup. InitDecorators then sets which cells are editable, when rows may be added,
 * edited or removed, the grey shading of archived rows and the archive and unarchive context menu.
 * Validation requires a code that is present and unique and a filled-in name. A code that passes
 * is pushed to the detail control, and removing or archiving a group is mirrored on that group's
 * detail rows.
 */
using CommonsUI;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using SM2.Forms.MandBasisTabelle;
using System;
using SM2.BIZ;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using CommonsUI.Decorators;
using System.Drawing;
using SM2.BIZ.ioc;
using Commons;
using SM2.BIZ.Model;
using Helper = Commons.Helper;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class BerKoordTabUVGZKTG : BerKoordTabBase
    {
        public BerKoordTabUVGZKTG(VersicherungBerKoordForm parent) : base(parent)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it receives the controls created there.
            Setup(splitContainerControl1, gridControlKoordinaten, gridViewBerKoord,
                xtraUserControlVersicherungHistory21, new List<int>(), checkEditArchAnzeigen, splitContainerControl1, xtraUserControlDynKTG1);
            InitDecorators();
        }

        public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
            // Both parameters are ignored; only the detail control reloads its data.
            xtraUserControlDynKTG1.LoadData();
        }

        private void InitDecorators()
        {
            // Bezeichnung is editable when there is no history or the latest timeline is shown. PG
            // is stricter: it needs a history on its latest timeline and a code that is not
            // already in use.
            new GridViewCellEditDecorator<sal_firmaversicherungen>(gridViewBerKoord)
                .ColumnEditable(colBezeichnung, (fVers, rowHandle) => (VersHistory == null || VersHistory.IsLatestTimeLine()) && !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colkommentar, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colPG, (fVers, rowHandle) => !fVers.Archived && !_versicherungInfoHelper.IstPGVerwendet(VersModel, fVers) && VersHistory != null && VersHistory.IsLatestTimeLine())
                .RowCellStyle((fVers, e) =>
                {
                    // Rows without a bound object keep the grid's default appearance.
                    if (fVers == null) return;

                    // An alpha of 80 gives archived rows a see-through grey, and all other rows
                    // have no background.
                    e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent;
                });

            _gridViewAllowNavigationDecorator =
                new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(gridViewBerKoord,
                    false, false, false)
                    .DisableRemove(IsRemoveDisabled)
                    .DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                    .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());

            // Each row shows exactly one of the two entries: archive for active rows and unarchive
            // for archived ones.
            var @case = MenuFactory.UnArchiveMenus(
                new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, (v, menu) => menu.Visible = !v.Archived),
                new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, (v, menu) => menu.Visible = v.Archived));
            new GridViewContextMenuDecorator<sal_firmaversicherungen>(gridViewBerKoord, true).Decorate(@case);
        }

        private bool IsRemoveDisabled(sal_firmaversicherungen fVers, int rowHandle)
        {
            // Removal is blocked for archived, write-protected or in-use groups, and whenever an
            // older timeline is shown.
            return fVers.Archived || IsWriteProtected(fVers, rowHandle) ||
                   _versicherungInfoHelper.IstPGVerwendet(VersModel, fVers) ||
                   !VersHistory.IsLatestTimeLine();
        }

        protected override void HandleAfterNavButtonClick(NavigatorButtonType type,
            sal_firmaversicherungen fVerischerung)
        {
            // Deletes the detail rows for the removed code, so the detail grid holds nothing for a
            // group that is gone.
            if (type.Equals(NavigatorButtonType.Remove) && fVerischerung != null)
            {
                xtraUserControlDynKTG1.RemoveRows(fVerischerung.PG);
            }
        }

        protected override bool OnUnArchiveMenuClicked(object sender, EventArgs e, bool archived)
        {
            // If the base handling declines, the detail data is left untouched.
            if (!base.OnUnArchiveMenuClicked(sender, e, archived)) return false;

            // The menu item's Tag carries the row it was opened on.
            if (!((sender as DXMenuItem)?.Tag is sal_firmaversicherungen selected)) return false;

            // The archive flag is set only for the history selected in the history control.
            _dynKtgDao.SetArchived(xtraUserControlVersicherungHistory21.GetSelectedVersHistory(), selected.PG, archived);
            xtraUserControlDynKTG1.gridView1.RefreshData();
            return true;
        }

        #region Validation

        public override bool ValidateRow(GridView sender, ValidateRowEventArgs e)
        {
            gridViewBerKoord.ClearColumnErrors();

            sal_firmaversicherungen row = (e.Row as sal_firmaversicherungen);

            bool valid = true;
            // A PG of only spaces counts as missing. Bezeichnung uses IsNullOrEmpty instead, so a
            // name made of spaces passes.
            if (string.IsNullOrWhiteSpace(row.PG))
            {
                gridViewBerKoord.SetColumnError(colPG, Properties.Resources.BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben);
                valid = false;
            }
            // For rows "10" and "20", changing the second row to "10" finds row 0 and fails.
            if (HasSameValue(row.PG, gridViewBerKoord.FocusedRowHandle))
            {
                gridViewBerKoord.SetColumnError(colPG, string.Format(Properties.Resources.BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden, row.PG));
                valid = false;
            }
            if (string.IsNullOrEmpty(row.bezeichnung))
            {
                gridViewBerKoord.SetColumnError(colBezeichnung, Properties.Resources.BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben);
                valid = false;
            }
            e.Valid = valid;

            return valid;
        }

        public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
        {
            gridViewBerKoord.ClearColumnErrors();

            if (gridViewBerKoord.FocusedColumn == colBezeichnung && colBezeichnung.Visible &&
                string.IsNullOrEmpty(e.Value as string))
            {
                gridViewBerKoord.SetColumnError(colBezeichnung, Properties.Resources.BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben);
                return false;
            }

            if (gridViewBerKoord.FocusedColumn == colPG)
            {
                // The checks and UpdatePG both use the value returned by Helper.SecureTrim, not
                // the raw input.
                var val = Helper.SecureTrim(e.Value as string);

                if (string.IsNullOrWhiteSpace(val))
                {
                    gridViewBerKoord.SetColumnError(colPG, Properties.Resources.BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben);
                    return false;
                }
                if (HasSameValue(val, gridViewBerKoord.FocusedRowHandle))
                {
                    gridViewBerKoord.SetColumnError(colPG, string.Format(Properties.Resources.BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden, val));
                    return false;
                }

                // The detail rows take the new code only after it passes both checks.
                xtraUserControlDynKTG1.UpdatePG(val);
            }

            // Raised for every accepted edit, whatever column it was in.
            OnModified(this, new EventArgs());

            return true;
        }

        private bool HasSameValue(string value, int row)
        {
            for (int i = 0; i < gridViewBerKoord.RowCount; i++)
            {
                // Convert.ToString turns an empty cell into an empty string, and the comparison is
                // exact and case-sensitive.
                if (Convert.ToString(gridViewBerKoord.GetRowCellValue(i, colPG)) == value && i != row) return true;
            }

            return false;
        }

        #endregion

        public override void ApplyPgFilter()
        {
            var fVers = gridViewBerKoord.GetRow(gridViewBerKoord.FocusedRowHandle) as sal_firmaversicherungen;

            // With no row focused, null is passed as the filter.
            var pg = fVers?.PG;

            xtraUserControlDynKTG1.ApplyPgFilter(pg);
        }

        public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            var fVers = gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;

            // Add, edit and remove rights are worked out again for each newly focused row.
            _gridViewAllowNavigationDecorator.Decorate(fVers);

            var pg = fVers?.PG;

            // The new-item row clears the filter even when a code has already been typed into it.
            if (gridViewBerKoord.IsNewItemRow(e.FocusedRowHandle))
                pg = null;

            xtraUserControlDynKTG1.ApplyPgFilter(pg);

        }
    }
}
