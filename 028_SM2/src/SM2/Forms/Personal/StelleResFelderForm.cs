/*
 * Shows the reserve fields of the current position, or of the person when PersonFelder is true, in
 * a read-only grid driven by a GridWithActionsController. The controller pulls rows through
 * LoadData, which pairs every field label entry with its stored value, and passes the focused row
 * to DoEdit. Row handles inside a fixed range get shaded label cells, and the edit dialog opened
 * on those rows locks its labels. ToUI only asks the controller to reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using Resfelder = SM2.BIZ.Resfelder;
using Session = DevExpress.Xpo.Session;
using SessionManager = SM2.BIZ.SessionManager;

namespace SM2.Forms.Personal
{
    internal partial class StelleResFelderForm : ModelControlBase<PersonStelleModel>
    {
        private readonly Resfelder _resfelderDao = Bootstrapper.GetInstance<Resfelder>();
        private readonly Zusatzfelderbezeichnung _zusatzfelderbezeichnungDao = Bootstrapper.GetInstance<Zusatzfelderbezeichnung>();
        private readonly GridWithActionsController<ReserveFelderModel> _gridController;
        private readonly List<DevExpress.XtraGrid.Columns.GridColumn> _readonlyResFelderColumns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        /// <summary>
        /// Tested against grid row handles, not against field numbers, both for the shading in
        /// RowCellStyleFunction and for the label lock in DoEdit.
        /// </summary>
        private readonly IRange<int> _readonlyResFelderRows = new Range<int>{Start = 9, End = 44};

        public StelleResFelderForm()
        {
            InitializeComponent();
            // Holds only the sixteen label columns (Num, Datum, Text and Hidden for indexes 0 to
            // 3); FeldNr and the Wert columns are never shaded.
            _readonlyResFelderColumns.AddRange(new List<DevExpress.XtraGrid.Columns.GridColumn> {
                colNumBez0,
                colDatumBez0,
                colTextBez0,
                colHiddenBez0,
                colNumBez1,
                colDatumBez1,
                colTextBez1,
                colHiddenBez1,
                colNumBez2,
                colDatumBez2,
                colTextBez2,
                colHiddenBez2,
                colNumBez3,
                colDatumBez3,
                colTextBez3,
                colHiddenBez3
            });
            // Initialize(true) runs after every hook is registered, so LoadData and the style
            // function are in place before the controller uses them.
            _gridController = (GridWithActionsController<ReserveFelderModel>)new GridWithActionsController<ReserveFelderModel>(gridControlReserveFelder, SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEdit, DoEdit)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl)
                .DataSourceAction(LoadData)
                .RowCellStyleFunction((item, e) =>
                {
                    // A cell is shaded only when both tests hold: for example, colTextBez2 on row
                    // handle 12 is shaded, colWertText on the same row is not.
                    if (_readonlyResFelderColumns.Contains(e.Column) && e.RowHandle.InRange(_readonlyResFelderRows))
                    {
                        e.Appearance.BackColor = UIHelper.GetDisabledColor();
                    }
                })
                .UseI18nViewDecorator(x => x.UseI18nNumBez().UseI18nTextBez().UseI18nDateBez().UseI18nHiddenBez())
                .Initialize(true);
        }

        public override void ToUI(PersonStelleModel model)
        {
            _gridController.Refresh();
        }

        /// <summary>True for the reserve fields of the person (PersonResFelderForm), false for those of the position.</summary>
        protected virtual bool PersonFelder => false;

        private List<ReserveFelderModel> LoadData()
        {
            // Stays null when there is no current model or no matching person or position, which
            // yields an empty grid.
            var key = PersonFelder ? Current?.Person?.Key_mitarbeiter : Current?.Stelle?.Key_MaStelle;
            if (key == null)
            {
                return new List<ReserveFelderModel>();
            }

            // ConvertAll builds the list eagerly, so all reads finish before the session is
            // disposed.
            using (var xpoSession = new Session())
            {
                // Indexes the stored values by field number; ToDictionary throws if two values
                // share a number.
                var resFelderMappings = (PersonFelder ? _resfelderDao.DataByPerson(xpoSession, key.Value) : _resfelderDao.DataByMitarbeiter(xpoSession, key.Value))
                    .ToDictionary(x => x.key.perszusatzfeldnr);
                return _zusatzfelderbezeichnungDao.Data(PersonFelder).ConvertAll(x =>
                {
                    if (resFelderMappings.TryGetValue(x.key.key_zusatzfeld, out var resfeld))
                    {
                        return new ReserveFelderModel(x, resfeld, key.Value);
                    }
                    // A label without a stored value still produces a row, so the grid lists every
                    // label entry.
                    return new ReserveFelderModel(x, null, key.Value);
                });
            }
        }

        private void DoEdit(ReserveFelderModel model)
        {
            if (model == null)
            {
                return;
            }
            var resFelderEditDialog = new ResFelderEditDialog {Model = model};
            // Uses the same range as the shading, so the rows that look disabled are the ones
            // whose labels are locked.
            if (gridViewReserveFelder.FocusedRowHandle.InRange(_readonlyResFelderRows))
            {
                resFelderEditDialog.BezeichnungenReadonly();
            }
            if (resFelderEditDialog.ShowDialog() == DialogResult.OK)
            {
                // Saves only when the dialog closes with OK; any other result discards the edits.
                _resfelderDao.Save(resFelderEditDialog.Model);
            }
        }
    }
}
