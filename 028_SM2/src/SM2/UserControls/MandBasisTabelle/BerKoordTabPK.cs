/*
 * Provides the edit rules, row styling, context menu and validation for the pension fund entry
 * grid. The constructor passes the designer controls to the base class's Setup and then installs
 * the grid decorators. Editability is decided per cell from three inputs: whether VersHistory is
 * on its latest timeline, the row's Archived flag, and checks that the base class supplies.
 * FocusedRowChanged reapplies the navigation rules each time a new row gets focus. Validate is the
 * only place that raises the modified event.
 */
using CommonsUI;
using CommonsUI.Decorators;
using System;
using System.Drawing;
using SM2.BIZ;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.Model;
using SM2.BIZ.DAO;
using SM2.Properties;
using SM2.Forms.MandBasisTabelle;

namespace SM2.UserControls.MandBasisTabelle
{
  internal partial class BerKoordTabPK : BerKoordTabBase
  {
    /// <summary>
    /// Kept as a field so that FocusedRowChanged can apply the row-dependent add, edit and remove
    /// rules to each newly focused row.
    /// </summary>
    GridViewAllowNavigationDecorator<sal_firmaversicherungen> _gridViewAllowNavigationDecorator;

    public BerKoordTabPK(VersicherungBerKoordForm parent)
      : base(parent)
    {
      // This must run first, because Setup and InitDecorators use controls that it creates.
      InitializeComponent();
      Setup(this.splitContainerControl1, this.gridControlKoordinaten, this.gridViewBerKoord, this.xtraUserControlVersicherungHistory21, new List<int>() { 0, 1, 2, 3, 4 }, checkEditArchAnzeigen, splitContainerControl1, xtraUserControlDynPK1);
      InitDecorators();
    }

    public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
    {
      // Both parameters are ignored, and only the dynamic control reloads its own data.
      xtraUserControlDynPK1.LoadData();
    }

    private void InitDecorators()
    {
      var cellEditDeco = new GridViewCellEditDecorator<sal_firmaversicherungen>(gridViewBerKoord);
      // A null VersHistory counts as the latest timeline.
      cellEditDeco.ColumnEditable(colBezeichnung, (fVers, rowHandle) => (VersHistory == null || VersHistory.IsLatestTimeLine()) && !fVers.Archived && IsCustomerSpecific(fVers, rowHandle));
      // The comment depends only on Archived, so it stays editable in older timelines.
      cellEditDeco.ColumnEditable(colkommentar, (fVers, rowHandle) => !fVers.Archived); //just deactivate if archived is set!
      // For example, a row that is not customer-specific, is used in the calculation of the
      // selected history, and already has a value is read-only.
      cellEditDeco.ColumnEditable(colwert,
        (fVers, rowHandle) => (VersHistory == null || VersHistory.IsLatestTimeLine()) && !fVers.Archived && (IsCustomerSpecific(fVers, rowHandle) || !_versicherungInfoHelper.IsPGInCalculation(VersModel, fVers, xtraUserControlVersicherungHistory21.GetSelectedVersHistory()) || IsValueNotSet(fVers.wert)));
      cellEditDeco.RowCellStyle((fVers, e) =>
        {
          //Archiviert -> grau
          if (fVers == null)
            return;

          // The gray is drawn at alpha 80 of 255, which tints the row rather than hiding it.
          e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent; 
        });


      this._gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(gridViewBerKoord, disableUpDown: false, disableLeftRight: false)
                                                          .DisableRemove(IsRemoveDisabled)
                                                          .DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                                                          .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());

      //Archivierungs-Menu
      var archiveMenuDeco = MenuFactory.UnArchiveMenus<sal_firmaversicherungen>(
                                          /*Archiv*/               new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, (v, menu) => { menu.Visible = false; }),
                                          /*Unarchiv*/               new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, (v, menu) => { menu.Visible = false; }));
      new GridViewContextMenuDecorator<sal_firmaversicherungen>(this.gridViewBerKoord)
        .Decorate(archiveMenuDeco);
    }

    public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
    {
      var versicherung = this.gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;
      _gridViewAllowNavigationDecorator.Decorate(versicherung);
    }
    
    bool IsRemoveDisabled(sal_firmaversicherungen fVers, int rowHandle)
    {
      // Any one of these three conditions is enough to block removal.
      return fVers.Archived || IsWriteProtected(fVers, rowHandle) || !VersHistory.IsLatestTimeLine();
    }

    public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
    {
      // Errors are cleared first so that an earlier error does not remain after a valid entry.
      gridViewBerKoord.ClearColumnErrors();

      // The cast with `as` means that a non-string value also counts as empty and fails.
      if (gridViewBerKoord.FocusedColumn == colBezeichnung && colBezeichnung.Visible && string.IsNullOrEmpty(e.Value as string))
      {
        gridViewBerKoord.SetColumnError(colBezeichnung, Resources.BerKoordTabPK_Validate_Bitte_um_Eingabe);
        return false;
      }

      // Only accepted values raise the modified event.
      OnModified(this, new EventArgs());
      return true;
    }


  }
}
