/*
 * Lets the user pick a signature date and a value date for a pay run, creates that run's payments
 * through PaymentsService and then stores both dates back on the run. The caller must set Lohnlauf
 * before the form loads, because Load copies its dates into the two editors. The generate click
 * locks the inputs and drives the progress bar from the service callback. It saves the dates only
 * after generation succeeded and then closes; on any exception it shows the message, keeps the
 * dialog open and re-enables the inputs.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;
using DevExpress.Xpo;
using SM2.Properties;

namespace SM2.Forms.Payments
{
    public partial class CreatePaymentDialog : XtraForm
    {
        private readonly PaymentsService _paymentsService = Bootstrapper.GetInstance<PaymentsService>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

        /// <summary>
        /// Pay run whose key and dates are used; it must be non-null before Load fires.
        /// </summary>
        public LohnLaufStruct Lohnlauf { get; set; }

        public CreatePaymentDialog()
        {
            InitializeComponent();

            progressBarControl.Visible = false;

            new MouseScrollController(this);
        }

        private void PaymentFileDialog_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so returning here keeps it from reading the unset
            // Lohnlauf.
            if (DesignMode)
                return;

            dateEditValuta.EditValue = Lohnlauf.valutadatum;
            dateEditUnterschrift.EditValue = Lohnlauf.unterschriftsdatum;
        }

        private void simpleButtonGenerateFiles_Click(object sender, EventArgs e)
        {
            // The date editors stay disabled while payments are generated, so the dates read below
            // cannot change during the run; the finally block turns them back on whatever the
            // outcome.
            simpleButtonGenerateFiles.Enabled = false;
            progressBarControl.Visible = true;
            dateEditUnterschrift.Enabled = false;
            dateEditValuta.Enabled = false;
            progressBarControl.Refresh();

            using (new WaitCursor())
            {
                try
                {
                    simpleButtonGenerateFiles.ImageOptions.SvgImage = Resources.Completed;

                    // The callback gets the current count and the total; it resets Maximum on each
                    // call so the bar follows the total the service reports, and Update repaints
                    // at once.
                    _paymentsService.GeneratePayments(
                        Lohnlauf.key_Lohnlauf,
                        dateEditUnterschrift.DateTime,
                        dateEditValuta.DateTime,
                        (count, max) =>
                        {
                            progressBarControl.Properties.Maximum = max;
                            progressBarControl.EditValue = count;
                            progressBarControl.Update();
                        }
                    );

                    // Reached only when GeneratePayments returned without throwing, so a failed
                    // run leaves the stored dates unchanged.
                    SaveDates(Lohnlauf, dateEditUnterschrift.DateTime, dateEditValuta.DateTime);

                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(
                        string.Format(Resources.PaymentFileDialog_simpleButtonGenerateFiles_Click_Fehler_bei_der_Erstellung_der_Auszahlungsdatei_en___0_, ex.Message),
                        Resources.PaymentFileDialog_simpleButtonGenerateFiles_Click_Fehler,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    simpleButtonGenerateFiles.ImageOptions.SvgImage = Resources.Info;
                }
                finally
                {
                    progressBarControl.Visible = false;
                    simpleButtonGenerateFiles.Enabled = true;
                    dateEditUnterschrift.Enabled = true;
                    dateEditValuta.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Writes both dates into the given run and persists it through _lohnlaufDao in a session
        /// that is disposed right after the save.
        /// </summary>
        private void SaveDates(LohnLaufStruct lohnlauf, DateTime unterschriftDate, DateTime valutaDate)
        {
            lohnlauf.unterschriftsdatum = unterschriftDate;
            lohnlauf.valutadatum = valutaDate;

            using (var session = SM2.BIZ.Connection.ConnectionFactory.GetSession())
            {
                _lohnlaufDao.Save(lohnlauf, session);
            }
        }
    }
}
