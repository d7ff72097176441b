/*
 * Edits one employee's old-age insurance entry or leave report. Assigning the Ema property pushes
 * the report into the controls through ToUI. Apply runs ValidateUI, copies the controls back into
 * the same object with FromUI, saves it through the DAO and closes with OK. The report type
 * decides which date is shown and written: EntryValidAsOf for an entry, LeaveValidAsOf for a
 * leave.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using Payroll.Model;
using Payroll.Model.Impl;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mdo;
using SM2.Properties;
using CommonsUI.Controllers;
using SM2.UserControls;

namespace SM2.Dialogs.EMA
{
    public partial class ElmAhvMeldungEditDialog : XtraForm
    {

        /// <summary>
        /// Resolved from the Bootstrapper container when the dialog is built, and used both for the
        /// duplicate lookup and for saving.
        /// </summary>
        private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();

        private readonly MouseScrollController _mouseController;

        private Ema _ema;

        public ElmAhvMeldungEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The employee cannot be changed here; it always comes from the report assigned
            // through Ema.
            mitarbeiterSelector1.Readonly();
            dateEditValidAsOf.Select();
        }

        public Ema Ema
        {
            get => _ema;
            // This setter is the only path that fills the controls.
            set
            {
                _ema = value;
                ToUI(_ema);
            }
        }

        /// <summary>
        /// Checks whether another EMA report with the same date, employee, insurance type and type already exists.
        /// </summary>
        /// <param name="ema"> The EMA report to check. </param>
        /// <returns>True if such a report already exists, otherwise false.</returns>
        private bool Exists(Ema ema)
        {
            // Reports are fetched by date and then filtered in memory. The Id comparison skips the
            // report being edited, so saving an existing report unchanged does not flag it as its
            // own duplicate.
            return _emaDao.ByDate(ema.Date).Any(x => x.Id != ema.Id && x.FkEmployeeId == ema.FkEmployeeId && x.InsuranceType == ema.InsuranceType && x.Type == ema.Type);
        }

        private bool ValidateUI()
        {
            // Old error texts are cleared first so that a corrected field loses its message. The
            // checks stop at the first failure, so only one error shows at a time.
            mitarbeiterSelector1.ErrorText = null;
            ahvChangeTypeControl1.ErrorText = null;
            dateEditValidAsOf.ErrorText = null;

            if (!mitarbeiterSelector1.Selected.HasValue)
            {
                mitarbeiterSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (!ahvChangeTypeControl1.ValueAsInt.HasValue)
            {
                ahvChangeTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (dateEditValidAsOf.EditValue == null)
            {
                dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (Exists(Ema))
            {
                mitarbeiterSelector1.ErrorText = Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
                return false;
            }
            return true;
        }

        private void ToUI(Ema ema)
        {
            // The employee is set before the switch because GetSelected below reads the employment
            // dates from this selection.
            mitarbeiterSelector1.Selected = ema?.FkEmployeeId;
            ahvChangeTypeControl1.Value = (AhvChangeType?)ema?.Type;

            switch ((AhvChangeType)Ema.Type)
            {
                case AhvChangeType.Entry:
                    // When the report has no date yet, the employment's entry date is proposed
                    // instead; any type other than entry or leave throws.
                    dateEditValidAsOf.EditValue = Ema.EntryValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Eintritt;
                    break;

                case AhvChangeType.LeaveCompany:
                    dateEditValidAsOf.EditValue = Ema.LeaveValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Austritt;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }


        }

        private void FromUI()
        {
            PersBrowserStruct selected = mitarbeiterSelector1.GetSelected();
            Ema.FkEmployeeId = selected.key_mitarbeiter;
            Ema.FkEmploymentId = selected.FK_Stelle_Key;
            // ValidateUI has already required a type on the Apply path, so the fallback of 0 is
            // not reached there.
            Ema.Type = ahvChangeTypeControl1.ValueAsInt ?? 0;
            switch ((AhvChangeType)Ema.Type)
            {
                case AhvChangeType.Entry:
                    Ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
                    break;

                case AhvChangeType.LeaveCompany:
                    Ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
                return;

            FromUI();
            // The object passed in through Ema is changed in place and saved, so the caller sees
            // the edited values after OK.
            _emaDao.Save(_ema);
            DialogResult = DialogResult.OK;
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
        }
    }
}
