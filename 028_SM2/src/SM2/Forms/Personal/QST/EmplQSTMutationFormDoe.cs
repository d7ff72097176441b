/*
 * Shows one employee's QST mutations in a grid and lets the user add, edit and delete them. The
 * form wires its designer controls into a GridWithActionsController, which calls LoadMutations for
 * rows and the Do* methods for the toolbar actions. LoadMutations returns an empty list while
 * Model or its person key is null, and DoInsertMutation reads Model.Person without a check, so
 * Model should be set before the form loads. Rows marked Gesendet are drawn in italics, and the
 * edit and delete buttons are disabled while such a row has focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Service;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.UIModel;

namespace SM2.Forms.Personal.QST
{
    public partial class EmplQSTMutationForm : XtraForm
    {
        /// <summary>
        /// Built in the constructor, after InitializeComponent, because every control handed to it
        /// is created there.
        /// </summary>
        private readonly GridWithActionsController<QstMutationModel> _gridControllerMutation;
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();
        
        public EmplQSTMutationForm()
        {
            InitializeComponent();
            _gridControllerMutation = (GridWithActionsController<QstMutationModel>)new GridWithActionsController<QstMutationModel>(gridControlMaQST, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemMutAdd, DoInsertMutation)
                .EditAction(barButtonItemMutEdit, DoEditMutation)
                .DeleteAction(barButtonItemMutDelete, DoDeleteMutation)
                .CustomizeColumnsButton(simpleButtonCustomizeMut)
                .RefreshButton(simpleButtonRefreshMut)
                .RowCountControl(gridRowCountControlMut)
                .SearchControl(searchControlMut)
                .DataSourceAction(LoadMutations)
                .CustomColumnDisplayText((item, e) =>
                {
                    // Grund and Typ display their Utils.GetDescription text, not the raw value.
                    // The payroll-run column shows only that run's abrechnungsdatum as
                    // day.month.year.
                    if (e.Column == gridColumnGrund)
                    {
                        e.DisplayText = Utils.GetDescription(item.Grund);
                        return;
                    }

                    if (e.Column == gridColumnTyp)
                    {
                        e.DisplayText = Utils.GetDescription(item.Typ);
                        return;
                    }

                    if (e.Column == colLohnlauf)
                    {
                        e.DisplayText = $"{item.fk_lohnlauf.abrechnungsdatum:dd.MM.yyyy}";
                        return;
                    }
                })
                .FocusedRowChangedAction((e, item) =>
                {
                    // An invalid handle, such as when no row has focus, leaves both buttons as
                    // they were. A null item counts as not sent, so the buttons are enabled.
                    if (!gridViewMaQST.IsValidRowHandle(e))
                        return;

                    var gesendet = item != null && item.Gesendet;
                    barButtonItemMutEdit.Enabled = !gesendet;
                    barButtonItemMutDelete.Enabled = !gesendet;
                })
                .RowCellStyleFunction((item, e) =>
                {
                    // Italics mark sent rows, the same rows the focus handler locks against edit
                    // and delete.
                    if (item.Gesendet)
                        e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                })
                .Initialize(true);
        }

        public PersonStelleModel Model { get; set; }

        private QstMutationModel DoInsertMutation()
        {
            QstMutationModel mutModel;

            // A positive Fk_qst gives a Neueintritt correction. It is dated at the current payroll
            // run, and its canton comes from the person's own QST place. A null or non-positive
            // Fk_qst fails the pattern and leads to the Abgang branch.
            if (Model.Person.Fk_qst is > 0)
            {
                var ort     = PLZOrt.Data(Model.Person.FK_qstort);
                var qstOrt  = Model.Person.FK_qstort;
                var kanton  = _cantonService.GetCantonShortName(ort?.fk_kanton);

                mutModel = new QstMutationModel
                {
                    FK_Mitarbeiter = Mitarbeiter.DataClass(Model.Person.Key_mitarbeiter),
                    Typ            = QSTMutationTyp.Neueintritt,
                    Grund          = QSTMutationsGrund.Correction,
                    Gueltig_ab     = Lohnlauf.Abrechnungsdatum,
                    Kanton         = kanton,
                    fk_qstort      = qstOrt
                };
            }
            else
            {
                // The exit branch dates the mutation to lastDay and reads place and canton from
                // the code history valid on that day. When no history row exists, the
                // null-conditional chain leaves both null.
                DateTime lastDay   = Lohnlauf.Abrechnungsdatum.LastDayOfPrevMonth();
                var      lastQST   = _mitarbQstCodeHistDao.ByPersonAndDate(Model.Person.Key_mitarbeiter, lastDay);
                var      qstOrt    = lastQST?.fk_qstort?.key_plzortnr;
                var      kanton    = _cantonService.GetCantonShortName(lastQST?.fk_kanton);
                mutModel = new QstMutationModel
                {
                    FK_Mitarbeiter = Mitarbeiter.DataClass(Model.Person.Key_mitarbeiter),
                    Typ            = QSTMutationTyp.Abgang,
                    Grund          = QSTMutationsGrund.Austritt,
                    Gueltig_ab     = lastDay,
                    Kanton         = kanton,
                    fk_qstort      = qstOrt,
                    OnlyLeave      = true
                };
            }
            
            var dlg = new QstMutationDlg {QstMutation = mutModel};
            // Returns the dialog's mutation on OK and null on any other result.
            return dlg.ShowDialog(this) == DialogResult.OK ? dlg.QstMutation : null;
        }

        private void DoDeleteMutation(QstMutationModel model)
        {
            // Deletes by Key_mitarbQst alone; nothing else on the model is used.
            MitarbQstDao.Delete(model.Key_mitarbQst);
        }

        private System.Collections.Generic.List<QstMutationModel> LoadMutations()
        {
            if (Model?.Person?.Key_mitarbeiter is null)
                return new System.Collections.Generic.List<QstMutationModel>();
            // ToList and ConvertAll both run inside the using block, so all rows are read and
            // converted before the session is disposed.
            using (var session = new DevExpress.Xpo.Session())
            {
                return MitarbQstDao.Data(Model.Person.Key_mitarbeiter, session).ToList().ConvertAll(x =>
                {
                    return new QstMutationModel(x);
                });
            }
        }

        private void DoEditMutation(QstMutationModel model)
        {
            // Repeats the focused-row rule, so a sent mutation is not opened even if the edit
            // action fires while its button is disabled.
            if (!barButtonItemMutEdit.Enabled)
                return;
            var dlg = new QstMutationDlg {QstMutation = model};
            dlg.ShowDialog(this);
        }

        private void EmplQSTMutationForm_Load(object sender, EventArgs e)
        {
            // In the designer the form is only drawn, so no data is loaded there.
            if (DesignMode)
                return;
            _gridControllerMutation.Refresh();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
