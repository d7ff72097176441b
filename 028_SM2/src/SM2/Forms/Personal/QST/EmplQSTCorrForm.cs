/*
 * Shows the correction records of the employee in Model.Person in a read-only grid. A
 * GridWithActionsController links that grid to the add, edit and delete bar buttons, the search
 * box, the refresh and column buttons, and the row counter. It loads its rows through
 * LoadCorrections. Model must be set before the form loads, because the Load handler starts the
 * first refresh. Rows whose Abgerechnet flag is set are drawn in italics, and while such a row has
 * focus, edit and delete are switched off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.UIModel;

namespace SM2.Forms.Personal.QST
{
    public partial class EmplQSTCorrForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used here only by DoDeleteCorrection to remove a record by its key.
        /// </summary>
        private readonly MitarbQSTKorrektur _mitarbQstKorrekturDao = Bootstrapper.GetInstance<MitarbQSTKorrektur>();
        private readonly GridWithActionsController<QstKorrekturModel> _gridControllerCorrection;

        #region Constructors

        public EmplQSTCorrForm()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the controller needs the grid, buttons and
            // search control to already exist.
            _gridControllerCorrection = (GridWithActionsController<QstKorrekturModel>)new GridWithActionsController<QstKorrekturModel>(gridControlCorrection,
                    SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemCorrAdd, DoInsertCorrection)
                .EditAction(barButtonItemCorrEdit, DoEditCorrection)
                .DeleteAction(barButtonItemCorrDelete, DoDeleteCorrection)
                .CustomizeColumnsButton(simpleButtonCustCorr)
                .RefreshButton(simpleButtonRefreshCorr)
                .RowCountControl(gridRowCountControlCorr)
                .SearchControl(searchControlCorr)
                .DataSourceAction(LoadCorrections)
                .CustomColumnDisplayText((item, e) =>
                {
                    if (e.Column == colTyp)
                    {
                        // A null KorrekturTyp shows as empty text; otherwise the enum's
                        // description is shown.
                        e.DisplayText = item.KorrekturTyp.HasValue
                            ? Commons.Utils.GetDescription(item.KorrekturTyp.Value)
                            : string.Empty;
                    }
                    else if (e.Column == gridColumnLohnlauf)
                    {
                        // Both run-date columns store an int key, so each displayed cell looks up
                        // the run through GetBezeichnung to show its date.
                        e.DisplayText = GetBezeichnung(item.fk_lohnlauf);
                    }
                    else if (e.Column == colBetrifftLohnlauf)
                    {
                        e.DisplayText = GetBezeichnung(item.fk_betrifftlohnlauf);
                    }
                })
                .FocusedRowChangedAction((e, item) =>
                 {
                     // An invalid row handle leaves both buttons in whatever state they had
                     // before.
                     if (!gridViewCorrection.IsValidRowHandle(e))
                         return;
                     // A null item counts as editable, so edit and delete stay enabled.
                     var editDisabled = item != null && item.Abgerechnet;
                     barButtonItemCorrEdit.Enabled = !editDisabled;
                     barButtonItemCorrDelete.Enabled = !editDisabled;
                 })
                .RowCellStyleFunction((item, e) =>
                {
                    if (item.Abgerechnet)
                    {
                        e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
                    }
                })
                .Initialize(false);
        }

        #endregion

        #region Properties

        public PersonStelleModel Model { get; set; }

        #endregion

        #region Events

        private void EmplQSTCorrForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // Without a person or with a negative key, no refresh runs and the grid stays empty.
            if (Model?.Person == null || Model.Person.Key_mitarbeiter < 0)
                return;

            _gridControllerCorrection.Refresh();
        }

        #endregion

        #region Functions

        private List<QstKorrekturModel> LoadCorrections()
        {
            // Same guard as in Load, so a call through the controller returns an empty list
            // instead of querying.
            if (Model?.Person == null || Model.Person.Key_mitarbeiter < 0)
                return new List<QstKorrekturModel>();
            var cqs = new List<QstKorrekturModel>();

            // The models are built by ConvertAll inside the using block, before the session is
            // disposed.
            using (var datasource = new DevExpress.Xpo.Session())
            {
                cqs = MitarbQSTKorrektur.Data(Model.Person.Key_mitarbeiter, datasource)
                    .ToList().ConvertAll(x => new QstKorrekturModel(x));
            }

            return cqs;
        }

        private QstKorrekturModel DoInsertCorrection()
        {
            // The new correction is pre-filled with the employee key; cancelling the dialog
            // returns null.
            var form = new QstCorrectionDlg {QstCorrection = new QstKorrekturModel { FK_Mitarbeiter = Model.Person.Key_mitarbeiter}};
            return form.ShowDialog(this) == DialogResult.OK ? form.QstCorrection : null;
        }

        private void DoDeleteCorrection(QstKorrekturModel model)
        {
            _mitarbQstKorrekturDao.Delete(model.Key_mitarbQst);
        }

        private string GetBezeichnung(int ll)
        {
            // Formats the looked-up run's settlement date as day.month.year with two-digit day and
            // month.
            return $"{Lohnlauf.Data(ll).abrechnungsdatum:dd.MM.yyyy}";
        }

        private void DoEditCorrection(QstKorrekturModel model)
        {
            // Returns without opening the dialog while the focused row is settled, because
            // FocusedRowChangedAction disables the button then.
            if (!barButtonItemCorrEdit.Enabled)
                return;
            var form = new QstCorrectionDlg {QstCorrection = model};
            // The dialog edits the grid's model instance, and its result is not checked.
            form.ShowDialog();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
