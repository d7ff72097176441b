/*
 * Shows a company's insurance coordinate rows in a grid and decides, per cell, row and menu, what
 * the user may change. The constructor passes the designer-built grid, history control and archive
 * checkbox to the base class, then attaches decorators. Their callbacks read the selected history
 * period, the archived flag and customer-specific status each time the grid asks. A focus change
 * re-applies the navigation rules for the new row. Validation rejects an empty description and
 * otherwise raises the modified event.
 */
#region using

using System;
using System.Collections.Generic;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.Forms.MandBasisTabelle;
using SM2.Properties;

#endregion

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class BerKoordTabQST : BerKoordTabBase
    {
        public BerKoordTabQST(VersicherungBerKoordForm parent)
            : base(parent)
        {
            InitializeComponent();
            // Setup must follow InitializeComponent, because it receives the controls that the
            // designer code creates.
            Setup(splitContainerControl1, gridControlKoordinaten, gridViewBerKoord, xtraUserControlVersicherungHistory21,
                    new List<int> {0, 1}, checkEditArchAnzeigen, splitContainerControl1, null);

            InitDecorators();
        }
        private void BerKoordTabQST_Load(object sender, EventArgs e)
        {            
        }

        private void InitDecorators()
        {
            // The description is editable only on the latest period (or when there is no history),
            // on an unarchived, customer-specific row; the comment is editable on any unarchived
            // row.
            new GridViewCellEditDecorator<sal_firmaversicherungen>(gridViewBerKoord)
                                    .ColumnEditable(colBezeichnung,
                                                    (fVers, rowHandle) => (VersHistory == null || VersHistory.IsLatestTimeLine()) && !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                                    .ColumnEditable(colkommentar, (fVers, rowHandle) => !fVers.Archived)
                                    .ColumnEditable(colwert,
                                                    (fVers, rowHandle) => (VersHistory == null || VersHistory.IsLatestTimeLine()) && !fVers.Archived &&
                                                                            (IsCustomerSpecific(fVers, rowHandle) ||
                                                                             !_versicherungInfoHelper.IsPGInCalculation(VersModel, fVers, xtraUserControlVersicherungHistory21.GetSelectedVersHistory()) || IsValueNotSet(fVers.wert)))
                                    .RowCellStyle((fVers, e) =>
                                    {
                                        // Guards calls where no bound row exists.
                                        if (fVers == null) return;

                                        // Archived rows get gray at alpha 80; all others get a
                                        // transparent background.
                                        e.Appearance.BackColor = fVers.Archived ? System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray) : System.Drawing.Color.Transparent;
                                    });

            // Kept in a field so that FocusedRowChanged can re-apply it to each newly focused row.
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(gridViewBerKoord, false, false, false)
                    .DisableRemove(IsRemoveDisabled)
                    .DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                    .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());

            // Both menu actions get a visibility callback that sets Visible to false.
            var contextMenuItems = MenuFactory.UnArchiveMenus(new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, (v, menu) => { menu.Visible = false; }),
                                                              new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, (v, menu) => { menu.Visible = false; }));

            new GridViewContextMenuDecorator<sal_firmaversicherungen>(gridViewBerKoord, true).Decorate(contextMenuItems);
        }

        public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            // The as cast yields null when the row isn't a sal_firmaversicherungen, and that null
            // is passed on unchanged.
            var versicherung = gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;
            _gridViewAllowNavigationDecorator.Decorate(versicherung);
        }

        private bool IsRemoveDisabled(sal_firmaversicherungen fVers, int rowHandle)
        {
            // Removal is blocked for archived or write-protected rows and for any period other
            // than the latest.
            return fVers.Archived || IsWriteProtected(fVers, rowHandle) || !VersHistory.IsLatestTimeLine();
        }

        public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
        {
            // Clears errors from an earlier attempt so that a corrected value loses the old mark.
            gridViewBerKoord.ClearColumnErrors();
            // Only the visible description column is checked; every other column always passes.
            if (gridViewBerKoord.FocusedColumn == colBezeichnung && colBezeichnung.Visible)
            {
                // A non-string value casts to null and so also counts as empty.
                if (string.IsNullOrEmpty(e.Value as string))
                {
                    gridViewBerKoord.SetColumnError(colBezeichnung, Resources.BerKoordTabQST_Validate_Bitte_um_Eingabe);
                    return false;
                }
            }
            // Modified is raised only after a value passes, so a rejected description doesn't mark
            // the tab as changed.
            OnModified(this, new EventArgs());
            return true;
        }
    }
}
