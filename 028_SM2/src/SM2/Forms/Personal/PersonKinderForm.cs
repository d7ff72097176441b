/*
 * The children of the employee (sal_mitarbeiterkinder) on the personnel page "Kinder": a list with add, edit and
 * delete through KinderEditDialog; the page saves the edited list with the person.
 */
using System;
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
using SM2.Properties;

namespace SM2.Forms.Personal
{
    /// <summary>
    /// Edits a working list of children in memory. The grid shows _kinder, and the bar buttons
    /// change that list and call SetDirty. SaveModel hands the whole list to MitarbeiterKinderDao.
    /// </summary>
    internal class PersonKinderForm : ModelControlBase<PersonStelleModel>
    {
        private readonly MitarbeiterKinderDao _kinderDao = Bootstrapper.GetInstance<MitarbeiterKinderDao>();
        private readonly GridControl gridControlKinder = new GridControl { Dock = DockStyle.Fill, Name = "gridControlKinder" };
        private readonly GridView gridViewKinder = new GridView();
        private readonly GridColumn colName = new GridColumn { Name = "colName", FieldName = nameof(MitKinderModel.name), Caption = "Name", Visible = true, VisibleIndex = 0 };
        private readonly GridColumn colVorname = new GridColumn { Name = "colVorname", FieldName = nameof(MitKinderModel.vorname), Caption = "Vorname", Visible = true, VisibleIndex = 1 };
        private readonly GridColumn colGebdatum = new GridColumn { Name = "colGebdatum", FieldName = nameof(MitKinderModel.gebdatum), Caption = "Geburtsdatum", Visible = true, VisibleIndex = 2 };
        /// <summary>
        /// Bound to the nullable Maennlich flag; CustomColumnDisplayText replaces the text that is
        /// shown.
        /// </summary>
        private readonly GridColumn colGeschlecht = new GridColumn { Name = "colGeschlecht", FieldName = nameof(MitKinderModel.Maennlich), Caption = "Geschlecht", Visible = true, VisibleIndex = 3 };
        private readonly GridColumn colSozVersNr = new GridColumn { Name = "colSozVersNr", FieldName = nameof(MitKinderModel.SozVersNr), Caption = "AHV-Nr.", Visible = true, VisibleIndex = 4 };
        private readonly GridColumn colKzBis = new GridColumn { Name = "colKzBis", FieldName = nameof(MitKinderModel.kz_bis), Caption = "Kinderzulage bis", Visible = true, VisibleIndex = 5 };
        private readonly BarManager barManager = new BarManager();
        private readonly Bar bar = new Bar { BarName = "Tools", DockStyle = BarDockStyle.Top };
        private readonly BarButtonItem barButtonItemAdd = new BarButtonItem { Caption = "Neu", Name = "barButtonItemAdd" };
        private readonly BarButtonItem barButtonItemEdit = new BarButtonItem { Caption = "Bearbeiten", Name = "barButtonItemEdit" };
        private readonly BarButtonItem barButtonItemDelete = new BarButtonItem { Caption = "Löschen", Name = "barButtonItemDelete" };
        private readonly GridWithActionsController<MitKinderModel> _gridController;
        /// <summary>
        /// Working list behind the grid. ToUI replaces it as a whole, so DataSourceAction reads the
        /// field at each refresh.
        /// </summary>
        private List<MitKinderModel> _kinder = new List<MitKinderModel>();

        public PersonKinderForm()
        {
            gridControlKinder.MainView = gridViewKinder;
            gridControlKinder.ViewCollection.Add(gridViewKinder);
            gridViewKinder.GridControl = gridControlKinder;
            gridViewKinder.Columns.AddRange(new[] { colName, colVorname, colGebdatum, colGeschlecht, colSozVersNr, colKzBis });
            gridViewKinder.OptionsBehavior.Editable = false;
            gridViewKinder.OptionsView.ShowGroupPanel = false;
            barManager.Form = this;
            barManager.Bars.Add(bar);
            barManager.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItemAdd), new LinkPersistInfo(barButtonItemEdit), new LinkPersistInfo(barButtonItemDelete) });
            Controls.Add(gridControlKinder);

            // Delete removes the child from the list only; the database follows when SaveModel
            // passes the list to the DAO.
            _gridController = (GridWithActionsController<MitKinderModel>)new GridWithActionsController<MitKinderModel>(gridControlKinder, SessionManager.Current?.LoggedInUser?.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, kind => { _kinder.Remove(kind); SetDirty(); })
                .CustomColumnDisplayText((kind, e) =>
                {
                    // Male children show M, female W; without a gender the cell stays empty.
                    if (e.Column == colGeschlecht && kind != null)
                        e.DisplayText = kind.Maennlich == null ? string.Empty
                            : kind.Maennlich.Value ? Resources.PersonKinderForm_gridViewKinder_CustomColumnDisplayText_1_M : Resources.PersonKinderForm_gridViewKinder_CustomColumnDisplayText_1_W;
                })
                .DataSourceAction(() => _kinder)
                .Initialize(false);
        }

        public override void ToUI(PersonStelleModel model)
        {
            // No model or person, or a key of 0 or less for an employee not yet saved, gives an
            // empty list without querying the DAO.
            _kinder = model?.Person == null || model.Person.Key_mitarbeiter <= 0 ? new List<MitKinderModel>() : _kinderDao.DataModel(model.Person.Key_mitarbeiter);
            // Makes the grid read the new list through DataSourceAction.
            _gridController.Refresh();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            // Saves the whole list in one call with the employee key. The form does not track
            // which children were added, changed or removed.
            _kinderDao.Save(_kinder, model.Person.Key_mitarbeiter);
        }

        private MitKinderModel DoInsert()
        {
            // The next child number is the highest in the list plus one, or 1 for an empty list.
            // Numbers 1, 2 and 5 give 6, so gaps left by deletions are not refilled. The name is
            // preset to the employee's name and the birth date to today.
            var kind = new MitKinderModel { kindnr = _kinder.Count == 0 ? 1 : _kinder.Max(x => x.kindnr) + 1, name = Current?.Person?.Name, gebdatum = DateTime.Today };
            using (var dlg = new KinderEditDialog { Kind = kind })
            {
                // Cancel returns null, and the child is not added.
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return null;
            }
            // The child joins the list, and the page is marked dirty, only after OK.
            _kinder.Add(kind);
            SetDirty();
            return kind;
        }

        private void DoEdit(MitKinderModel kind)
        {
            // Null when no row is selected.
            if (kind == null)
                return;
            using (var dlg = new KinderEditDialog { Kind = kind })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
            }
            // KinderEditDialog changes the child in place, so after OK the page is marked dirty
            // and the grid is refreshed to show the new values.
            SetDirty();
            _gridController.Refresh();
        }
    }
}
