/*
 * Shows company insurance rows in a grid, with a history selector above and a detail control
 * below. The constructor passes the controls to the base Setup and then attaches decorators. These
 * decide per row which cells can be edited, how archived rows are shaded, and when add, edit and
 * remove are blocked. FocusedRowChanged reapplies the navigation rules for each newly focused row.
 * Validate requires a non-empty colBezeichnung before it reports a change.
 */
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.MandBasisTabelle;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI.Decorators;
using SM2.Properties;


namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class BerKoordTabBVG : BerKoordTabBase
    {
        /// <summary>
        /// Kept as a field because FocusedRowChanged must call Decorate on it for every focus
        /// change.
        /// </summary>
        private GridViewAllowNavigationDecorator<sal_firmaversicherungen> _gridViewAllowNavigationDecorator;

        public BerKoordTabBVG(VersicherungBerKoordForm parent) : base(parent)
        {
            InitializeComponent();

            Setup(splitContainerControl1, gridControlKoordinaten, gridViewBerKoord, xtraUserControlVersicherungHistory21, new List<int> { 0 }, checkEditArchAnzeigen, splitContainerControl1, xtraUserControlDynBVG1);

            InitDecorators();
        }

        public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
            // Both arguments are ignored; only the detail control reloads.
            xtraUserControlDynBVG1.LoadData();
        }

        private void InitDecorators()
        {
            // On the latest timeline, or with no history, colwert stays editable on an unarchived
            // row unless the row is not customer-specific and is both in a calculation and already
            // set. Example: a shared row used in a calculation with a set value is read-only, but
            // with an unset value it stays editable. On older timelines only colkommentar can be
            // edited.
            new GridViewCellEditDecorator<sal_firmaversicherungen>(gridViewBerKoord)
                .ColumnEditable(colBezeichnung, (fVers, rowHandle) => VersHistory == null || VersHistory.IsLatestTimeLine() ? !fVers.Archived && IsCustomerSpecific(fVers, rowHandle) : false)
                .ColumnEditable(colkommentar, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colwert, (fVers, rowHandle) => VersHistory == null || VersHistory.IsLatestTimeLine() ? !fVers.Archived && (IsCustomerSpecific(fVers, rowHandle) || !(_versicherungInfoHelper.IsPGInCalculation(VersModel, fVers, xtraUserControlVersicherungHistory21.GetSelectedVersHistory()) && !IsValueNotSet(fVers.wert))) : false)
                .RowCellStyle((fVers, e) =>
                {
                    if (fVers == null) return;

                    // Archived rows get gray with alpha 80 out of 255; others get Transparent, so
                    // restored rows lose the tint.
                    e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent;
                });

            // Add and edit are blocked off the latest timeline; remove is also blocked for
            // archived or write-protected rows.
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(gridViewBerKoord, false, false, false)
                .DisableRemove(IsRemoveDisabled)
                .DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());

            // Both visibility callbacks set Visible to false, so neither menu entry is ever shown.
            var menus = MenuFactory.UnArchiveMenus<sal_firmaversicherungen>(
                new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, (v, menu) =>
                {
                    menu.Visible = false;
                }),
                new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, (v, menu) =>
                {
                    menu.Visible = false;
                }));

            new GridViewContextMenuDecorator<sal_firmaversicherungen>(gridViewBerKoord, true).Decorate(menus);
        }

        public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            // A handle without a sal_firmaversicherungen row yields null, and Decorate receives
            // that null.
            sal_firmaversicherungen fVers = gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;

            _gridViewAllowNavigationDecorator.Decorate(fVers);
        }

        private Boolean IsRemoveDisabled(sal_firmaversicherungen fVers, Int32 rowHandle)
        {
            return fVers.Archived || IsWriteProtected(fVers, rowHandle) || !VersHistory.IsLatestTimeLine();
        }

        public override Boolean Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
        {
            // Cleared first so an earlier error does not remain after a valid entry.
            gridViewBerKoord.ClearColumnErrors();

            // A null value or a non-string value also counts as empty here.
            if (gridViewBerKoord.FocusedColumn == colBezeichnung && colBezeichnung.Visible && string.IsNullOrEmpty(e.Value as string))
            {
                gridViewBerKoord.SetColumnError(colBezeichnung, Resources.BerKoordTabBVG_Validate_Bitte_um_Eingabe);
                return false;
            }

            OnModified(this, new EventArgs());

            return true;
        }
    }
}
