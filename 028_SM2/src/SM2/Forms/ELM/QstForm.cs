/*
 * Drives the screen for sending withholding-tax salary declarations. The pay-run picker and the
 * test-data checkbox feed CreateInputParams. The send and save paths each build a fresh
 * ElmTransmitter with its own proxy and run it inside a UIAction that shows a progress wait form.
 * Only a finished send marks the pay run's records as transmitted. The confirm and responses
 * buttons open separate dialogs. While Shift is held over the save button, its caption swaps "EIV"
 * for "XML", matching the "bEIV" flag that the save action receives.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SM2.UIModel;
using CommonsUI;
using SM2.Properties;
using System.Diagnostics;
using SM2.BIZ.Dao;
using Commons;
using SM2.BIZ;
using CommonsUI.UserControls;
using SM2.BIZ.Elm;
using NLog;
using DevExpress.XtraEditors;
using Brirelio.Elm.Transmitter;

namespace SM2.Forms.ELM
{
    /// <summary>
    /// Control mit Qst Lohnauszahlungen.
    /// </summary>
    internal partial class QstForm : ModelControlBaseNoState<ElmModel>
    {
        /// <summary>
        /// Class-wide logger, used to trace the status update that runs after a send.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        ///<summary>
        /// Erstellt ein neues Objekt vom Typ <code>QstForm</code>.
        /// Lohnlauf mit aktuellem Datum vorbelegen.
        ///</summary>
        public QstForm()
        {
            InitializeComponent();
            // ValidateUI resets the picker back to this same pay run when the user picks one later
            // than the current settlement date.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerLL);
        }



        #region private methods

        /// <summary>
        /// Überprüfen, dass der selektierte Lohnlauf nicht grösser ist als das aktuelle Abrechnungsdatum
        /// </summary>
        /// <returns></returns>
        public bool ValidateUI()
        {
            // 1) Überprüfen, dass der selekierte Lohnlauf nicht grösser ist als das aktuelle Abrechnungsdatum
            if (xtraUserControlLL1.GetValue().abrechnungsdatum > Lohnlauf.Abrechnungsdatum)
            {
                // The picker is reset before returning false, so the next attempt starts from a
                // valid pay run.
                CommonsUI.NotificationHandler.ShowError(this, Resources.DerAusgwählteLohnlaufDarfNichtGrösserAlsDasAktuelleAbrechnungsdatumSein);
                xtraUserControlLL1.SetValue(Lohnlauf.AktuellerLL);
                return false;
            }
            return true;
        }

        private BrirelioXmlInputParams CreateInputParams()
        {
            // The request id is fetched from ELMConfig on every call rather than cached, so the
            // send and save paths each ask for their own.
            return new BrirelioXmlInputParams(xtraUserControlLL1.GetValue())
            {
                Is4Test = checkEditTestDatenQS.Checked, Uart = 4, ReportDataType = Commons.ReportDataType.ELM_QST, ProPerson = false,
                RequestID = ELMConfig.GetReqID().ToString()
            };
        }

        /// <summary>
        /// Übermitteln der Lohnauszahlung
        /// </summary>
        private void simpleButtonUebermitteln_Click(object sender, EventArgs e)
        {
            // The actual work runs in CreateAndSendSalaryDeclaration, which receives the
            // UIActionArgs from this action.
            new UIAction(FormUtils.MainForm, Resources.SendSalaryDeclaration, CreateAndSendSalaryDeclaration).WaitForm(typeof(WaitFormWithProgBar)).Execute();
        }

        private void simpleButtonBestaetigen_Click(object sender, EventArgs e)
        {
            // The preselection dialog supplies the Dec_ID whose status is shown. Any result other
            // than OK ends the handler before a proxy is built.
            var xtraFormElmVorselektion = new XtraFormElmVorselektion();
            // User hat abgebrochen
            if (xtraFormElmVorselektion.ShowDialog() != DialogResult.OK)
                    return;
            try
            {
                // Proxy creation and the status dialog sit inside the try, so their exceptions go
                // to UIExceptionHandler instead of leaving the click handler.
                var xtraFormELMStatus = new XtraFormELMStatus(ElmProxyFactory.Build(), xtraFormElmVorselektion.Dec_ID, false);
                xtraFormELMStatus.ShowDialog();
            }
            catch (Exception ex)
            {
                UIExceptionHandler.HandleException(this, ex);
            }
        }

        /// <summary>
        /// "bEIV" is true when Shift is not held at click time and false when it is, mirroring the
        /// "EIV"/"XML" caption. The save only runs if ValidateUI passes.
        /// </summary>
        private void simpleButtonSpeichern_Click(object sender, EventArgs e)
        {
            // UIAction definieren
            new UIAction(FormUtils.MainForm, Resources.SaveSalaryDeclaration, CreateAndSaveSalaryDeclaration)
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess(args => args.AddParameter<bool>(typeof(bool), "bEIV", !(Keys.Shift.Equals(Control.ModifierKeys))))
                .Validate(a => ValidateUI())
                .Execute();
        }

        private void simpleButtonRueckmeldung_Click(object sender, EventArgs e)
        {
            try
            {
                // Failures while building the proxy or showing the dialog are handled by the catch
                // below.
                var x = new XtraFormELMRueckmeldung(ElmProxyFactory.Build());                
                x.ShowDialog();
            }
            catch (Exception ex)
            {
                UIExceptionHandler.HandleException(this, ex);
            }
        }

        private void CreateAndSendSalaryDeclaration(UIActionArgs args)
        {
            // The test flag reaches the transmitter twice, directly and inside the input params,
            // both read from the same checkbox.
            new ElmTransmitter()
                .ElmProxy(ElmProxyFactory.Build())
                .Is4Test(checkEditTestDatenQS.Checked)
                .BrirelioXmlInputParams(CreateInputParams())
                .AfterJobFinishedAction(() =>
                {
                    // The pay-run key is read from the picker when this callback runs, not when
                    // the send started.
                    Logger.Debug("Set status sent on selection");
                    // alle auf status sent setzen
                    MitarbQstDao.SetzeAlleaufUebermittelt(xtraUserControlLL1.GetValue().key_Lohnlauf);
                })
                .CreateAndSendSalaryDeclaration(args);
        }



        /// <summary>
        /// This path is the same as sending but has no after-job action, so saving a file never
        /// marks records as transmitted.
        /// </summary>
        private void CreateAndSaveSalaryDeclaration(UIActionArgs args)
        {
            new ElmTransmitter()
                .ElmProxy(ElmProxyFactory.Build())
                .Is4Test(checkEditTestDatenQS.Checked)
                .BrirelioXmlInputParams(CreateInputParams())
                .CreateAndSaveSalaryDeclaration(args);
        }

        private void simpleButtonSpeichern_MouseEnter(object sender, EventArgs e)
        {
            // Enter only switches to "XML". Switching back is left to the hover, move and leave
            // handlers.
            if (Keys.Shift.Equals(Control.ModifierKeys))
            {
                simpleButtonSpeichern.Text = simpleButtonSpeichern.Text.Replace("EIV", "XML");
            }
        }

        private void simpleButtonSpeichern_MouseHover(object sender, EventArgs e)
        {
            simpleButtonSpeichern.Text = Keys.Shift.Equals(Control.ModifierKeys) ? simpleButtonSpeichern.Text.Replace("EIV", "XML") : simpleButtonSpeichern.Text.Replace("XML", "EIV");
        }

        private void simpleButtonSpeichern_MouseLeave(object sender, EventArgs e)
        {
            simpleButtonSpeichern.Text = simpleButtonSpeichern.Text.Replace("XML", "EIV");
        }

        private void simpleButtonSpeichern_MouseMove(object sender, MouseEventArgs e)
        {
            // Rechecked on every move, so pressing or releasing Shift while the pointer moves
            // updates the caption. Replace on text that is already swapped changes nothing, so
            // repeated calls are harmless.
            simpleButtonSpeichern.Text = Keys.Shift.Equals(Control.ModifierKeys) ? simpleButtonSpeichern.Text.Replace("EIV", "XML") : simpleButtonSpeichern.Text.Replace("XML", "EIV");
        }

        #endregion

        private void QstForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Covers Shift being pressed while the pointer rests still on the button, when no
            // mouse event fires. Key events don't carry the pointer position, hence IsMouseHover.
            if (Keys.Shift.Equals(Control.ModifierKeys) && IsMouseHover(simpleButtonSpeichern))
            {
                simpleButtonSpeichern.Text = simpleButtonSpeichern.Text.Replace("EIV", "XML");
            }
        }

        private void QstForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (!Keys.Shift.Equals(Control.ModifierKeys) && IsMouseHover(simpleButtonSpeichern))
            {
                simpleButtonSpeichern.Text = simpleButtonSpeichern.Text.Replace("XML", "EIV");
            }
        }

        private bool IsMouseHover(Control c)
        {
            var p = c.Parent;
            var m = Control.MousePosition;
            var loc1 = c.PointToClient(m);
            var loc2 = p.PointToClient(m);
            // Both the button's and the parent's display rectangles must contain the cursor. For
            // example, a point at (5,5) in button coordinates that falls outside the parent's area
            // gives false.
            return c.DisplayRectangle.Contains(loc1) && p.DisplayRectangle.Contains(loc2);
        }
    }
}
