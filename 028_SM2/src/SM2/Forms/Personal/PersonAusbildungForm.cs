/*
 * The trainings of the employee (sal_mitarbeiterausbildung) on the personnel page "Ausbildung": a list with add, edit
 * and delete through MitarbeiterAusbildungEditDialog; the page saves the edited list with the person.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.UIModel;

namespace SM2.Forms.Personal
{
    /// <summary>
    /// Edits a working list of trainings in memory. The grid shows _ausbildungen, and the three bar
    /// buttons change that list and call SetDirty. Only SaveModel writes the list to the database
    /// under the employee's key.
    /// </summary>
    internal class PersonAusbildungForm : ModelControlBase<PersonStelleModel>
    {
        private readonly MitarbeiterAusbildungDao _ausbildungDao = Bootstrapper.GetInstance<MitarbeiterAusbildungDao>();
        /// <summary>
        /// The grid, its columns and the tool bar are built in field initializers and wired up in
        /// the constructor.
        /// </summary>
        private readonly GridControl gridControlAusbildung = new GridControl { Dock = DockStyle.Fill, Name = "gridControlAusbildung" };
        private readonly GridView gridViewAusbildung = new GridView();
        private readonly GridColumn colAusbildung = new GridColumn { Name = "colAusbildung", FieldName = nameof(MitarbeiterAusbildung.AusbildungBezeichnung), Caption = "Ausbildung", Visible = true, VisibleIndex = 0 };
        private readonly GridColumn colInstitut = new GridColumn { Name = "colInstitut", FieldName = nameof(MitarbeiterAusbildung.Institut), Caption = "Institut", Visible = true, VisibleIndex = 1 };
        private readonly GridColumn colVon = new GridColumn { Name = "colVon", FieldName = nameof(MitarbeiterAusbildung.AusbildungVon), Caption = "Von", Visible = true, VisibleIndex = 2 };
        private readonly GridColumn colBis = new GridColumn { Name = "colBis", FieldName = nameof(MitarbeiterAusbildung.AusbildungBis), Caption = "Bis", Visible = true, VisibleIndex = 3 };
        private readonly GridColumn colAbgeschlossen = new GridColumn { Name = "colAbgeschlossen", FieldName = nameof(MitarbeiterAusbildung.Abgeschlossen), Caption = "Abgeschlossen", Visible = true, VisibleIndex = 4 };
        private readonly GridColumn colDiplom = new GridColumn { Name = "colDiplom", FieldName = nameof(MitarbeiterAusbildung.Diplom), Caption = "Diplom", Visible = true, VisibleIndex = 5 };
        private readonly BarManager barManager = new BarManager();
        private readonly Bar bar = new Bar { BarName = "Tools", DockStyle = BarDockStyle.Top };
        private readonly BarButtonItem barButtonItemAdd = new BarButtonItem { Caption = "Neu", Name = "barButtonItemAdd" };
        private readonly BarButtonItem barButtonItemEdit = new BarButtonItem { Caption = "Bearbeiten", Name = "barButtonItemEdit" };
        private readonly BarButtonItem barButtonItemDelete = new BarButtonItem { Caption = "Löschen", Name = "barButtonItemDelete" };
        private readonly GridWithActionsController<MitarbeiterAusbildung> _gridController;
        /// <summary>
        /// Data source of the grid. ToUI replaces the whole list, so DataSourceAction reads the
        /// field through a lambda each time.
        /// </summary>
        private List<MitarbeiterAusbildung> _ausbildungen = new List<MitarbeiterAusbildung>();

        public PersonAusbildungForm()
        {
            gridControlAusbildung.MainView = gridViewAusbildung;
            gridControlAusbildung.ViewCollection.Add(gridViewAusbildung);
            gridViewAusbildung.GridControl = gridControlAusbildung;
            gridViewAusbildung.Columns.AddRange(new[] { colAusbildung, colInstitut, colVon, colBis, colAbgeschlossen, colDiplom });
            gridViewAusbildung.OptionsBehavior.Editable = false;
            gridViewAusbildung.OptionsView.ShowGroupPanel = false;
            // Binds the bar manager to this control, which hosts its tool bar.
            barManager.Form = this;
            barManager.Bars.Add(bar);
            barManager.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItemAdd), new LinkPersistInfo(barButtonItemEdit), new LinkPersistInfo(barButtonItemDelete) });
            Controls.Add(gridControlAusbildung);

            // Delete only removes the item from the list; the database row is removed later, when
            // SaveModel calls DeleteOthers.
            _gridController = (GridWithActionsController<MitarbeiterAusbildung>)new GridWithActionsController<MitarbeiterAusbildung>(gridControlAusbildung, SessionManager.Current?.LoggedInUser?.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, x => { _ausbildungen.Remove(x); SetDirty(); })
                .DataSourceAction(() => _ausbildungen)
                .Initialize(false);
        }

        public override void ToUI(PersonStelleModel model)
        {
            var key = model?.Person?.Key_mitarbeiter ?? 0;
            // A missing model or person, or a key of 0 or less (an employee not yet saved), gives
            // an empty list. Otherwise each loaded row is wrapped in a new MitarbeiterAusbildung
            // for the grid.
            _ausbildungen = key <= 0 ? new List<MitarbeiterAusbildung>() : _ausbildungDao.Data(key).ConvertAll(x => new MitarbeiterAusbildung(x));
            // Makes the grid read the new list through DataSourceAction.
            _gridController.Refresh();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            var key = model.Person.Key_mitarbeiter;
            // Runs before the save loop. It removes this employee's rows whose Id is not in the
            // list, which are the trainings deleted in the grid. New items are not passed, because
            // their Id is not above 0. With rows 4 and 7 in the database and a list holding 4 and
            // one new item, row 7 is deleted.
            _ausbildungDao.DeleteOthers(key, _ausbildungen.Where(x => x.Id > 0).Select(x => x.Id));
            foreach (var ausbildung in _ausbildungen)
            {
                // ForSave gets the row for this Id and employee. The item's values are copied onto
                // it and saved.
                var row = _ausbildungDao.ForSave(ausbildung.Id, key);
                ausbildung.CopyTo(row);
                row.Save();
                // The row's Id goes back to the item, so a later save or DeleteOthers treats the
                // item as an existing row.
                ausbildung.Id = row.Id;
            }
        }

        private MitarbeiterAusbildung DoInsert()
        {
            // Ties the new training to the person of the current model, or to key 0 when there is
            // none.
            var ausbildung = new MitarbeiterAusbildung { FkMitarbeiter = Current?.Person?.Key_mitarbeiter ?? 0 };
            using (var dlg = new MitarbeiterAusbildungEditDialog { Model = ausbildung })
            {
                // Cancel returns null and adds nothing. The dialog is disposed before the item
                // joins the list.
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return null;
            }
            _ausbildungen.Add(ausbildung);
            SetDirty();
            return ausbildung;
        }

        private void DoEdit(MitarbeiterAusbildung ausbildung)
        {
            // Null when no row is selected; then nothing happens.
            if (ausbildung == null)
                return;
            using (var dlg = new MitarbeiterAusbildungEditDialog { Model = ausbildung })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
            }
            // The dialog edits the item in place. After OK, only the dirty flag and a grid refresh
            // are needed.
            SetDirty();
            _gridController.Refresh();
        }
    }
}
