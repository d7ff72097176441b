/*
 * Builds a salary declaration XML from the configured input parameters, then either writes it to a
 * user-chosen file or sends it through an ElmProxy and processes the returned status. Callers
 * configure an instance through the chaining setters, then call one of the two public entrypoints;
 * without input parameters both entrypoints do nothing. Building reports progress to the default
 * splash screen, and validation errors found during building suppress any save or send. After a
 * send, the status is requested with the returned job key and stored, and employee positions can
 * be marked as AHV reported. Exceptions raised while sending are turned into error notifications
 * for the user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using Commons;
using CommonsUI;
using CommonsUI.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using Brirelio.Elm.Transmitter;
using MessageBox = System.Windows.Forms.MessageBox;
using ManagedException = Commons.Exceptions.ManagedException;
using Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer;
using SalaryDeclarationContainer = Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace SM2.Forms.ELM
{
    /// <summary>
    /// Holds the configuration set by the chaining methods. The proxy is used by both the send path
    /// and the EIV save path without a null check, so it must be set before either runs.
    /// </summary>
    internal class ElmTransmitter
    {
        /// <summary>
        /// Resolved from the bootstrapper when the instance is created; only used to load the
        /// payroll runs of a month for the date check.
        /// </summary>
        readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private ElmProxy _proxy;
        /// <summary>
        /// Passed on to ELMStatus.Speichern as the test flag for every declaration type.
        /// </summary>
        private bool _is4Test = false;
        /// <summary>
        /// Passed on to ELMStatus.Speichern as the isMVT flag, except for Quellensteuer
        /// declarations, where that flag always stays false.
        /// </summary>
        private bool _ersatzMeldung = false;

        /// <summary>
        /// Set as the MonitoringID on every declare request, both when sending and when producing
        /// the EIV file.
        /// </summary>
        public const string MonitorId = "obbenix";
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private Action _reloadAction;
        private Action _afterJobFinishedAction;
        /// <summary>
        /// Holds the job key from the last declare response; it is needed to build the status
        /// request that follows.
        /// </summary>
        private string _aktResponseJobkey = "";

        private BrirelioXmlInputParams _inputParams;

        public ElmTransmitter()
        {
        }

        /// <summary>
        /// Each setter stores its value and returns the same instance, so calls can be chained in
        /// any order before an entrypoint.
        /// </summary>
        public ElmTransmitter ElmProxy(ElmProxy proxy)
        {
            _proxy = proxy;
            return this;
        }

        public ElmTransmitter Is4Test(bool is4Test)
        {
            _is4Test = is4Test;
            return this;
        }

        public ElmTransmitter ErsatzMeldung(bool ersatzMeldung)
        {
            _ersatzMeldung = ersatzMeldung;
            return this;
        }

        public ElmTransmitter ReloadDataAction(Action action)
        {
            _reloadAction = action;
            return this;
        }

        public ElmTransmitter AfterJobFinishedAction(Action action)
        {
            _afterJobFinishedAction = action;
            return this;
        }

        public ElmTransmitter BrirelioXmlInputParams(BrirelioXmlInputParams inputParams)
        {
            _inputParams = inputParams;
            return this;
        }

        /// <summary>
        /// Entrypoint to create and send salarydeclaration using the ui
        /// </summary>
        public ElmTransmitter CreateAndSendSalaryDeclaration(UIActionArgs args)
        {
            // Without input parameters nothing is built and the instance is returned unchanged.
            if (_inputParams == null) return this;

            var xmlData = CreateSalaryDeclaration(_inputParams);
            // The splash is closed before sending because sending opens message boxes and dialogs
            // of its own.
            args.Action.CloseSplash();

            // Null means that validation errors were already shown in the validation dialog, or
            // that an exception was already reported; null and empty data both lead to a warning.
            if (!string.IsNullOrEmpty(xmlData))
            {
                SendSalaryDeclaration(xmlData, _inputParams);
            }
            else
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.NoXMLData);
            }

            return this;
        }

        /// <summary>
        /// Loads every payroll run in the year and month of the date. Zero or one run always
        /// passes. Otherwise the runs are grouped by billing date, and the check passes only when
        /// no group has more than one run. Example: three runs dated on the 25th, the 25th and the
        /// 28th give a group of two, so the result is false.
        /// </summary>
        private bool ValidateAbrechnungsdatum(DateTime date)
        {
            var lohnlauefe = _lohnlaufDao.GetAlleLLImJahrUndMonat(date);
            if (lohnlauefe.Count <= 1) return true;

            return lohnlauefe.GroupBy(x => x.abrechnungsdatum).Select(d => new { records = d.ToList() }).Where(e => e.records.Count > 1).ToList()
                .IsNullOrEmpty();
            
        }

        /// <summary>
        /// Entrypoint to create and save salarydeclaration using the ui
        /// </summary>
        public ElmTransmitter CreateAndSaveSalaryDeclaration(UIActionArgs args)
        {
            // As in the send entrypoint, nothing happens without input parameters; this path does
            // not close the splash.
            if (_inputParams == null) return this;

            string xmlData = CreateSalaryDeclaration(_inputParams);

            if (!string.IsNullOrEmpty(xmlData))
            {
                // The "bEIV" parameter from the UI action chooses between the EIV file and the
                // plain declaration XML.
                SaveSalaryDeclaration(xmlData, _inputParams.Uart, args.GetParameter<bool>("bEIV"));
            }

            return this;
        }

        private void SaveSalaryDeclaration(string xmlData, uint uart, bool bEIV)
        {
            Logger.Debug(@"Saving SalaryDeclaration..");
            try
            {
                // EIV branch: the proxy call that receives a path under the local app data folder
                // is followed by reading that file back. The file content, not xmlData, is what
                // the user saves.
                if (bEIV)
                {
                    //EIV XML-File in LocalUserAppDataPath generieren
                    string path = System.IO.Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, @"ELMMessages\eiv.xml");
                    Brirelio.Elm.Transmitter.DeclareSalaryRequest req = Brirelio.Elm.Transmitter.ElmUtils.DeclareSalaryRequestFromData(xmlData);
                    req.RequestContext.MonitoringID = MonitorId;
                    _proxy.DeclareSalary(req, false, path, false);

                    string strFileText = System.IO.File.ReadAllText(path);

                    using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
                    {
                        dlg.ShowHelp = true;
                        dlg.CreatePrompt = false;
                        dlg.OverwritePrompt = true;
                        dlg.Filter = Resources.EIVInstanzDokumentXmlXmlAllFiles;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        // The suggested name is the trimmed company designation, " EIV ", the
                        // billing date as dd.MM.yyyy, a space and ".xml". The date comes from the
                        // static Lohnlauf.Abrechnungsdatum, not from the input parameters.
                        dlg.FileName = Helper.SecureTrim(BIZ.Firma.StandardFirmaData().bezeichnung) + " EIV " +
                                       $"{Lohnlauf.Abrechnungsdatum:dd'.'MM'.'yyyy} " + ".xml";

                        // On cancel nothing is written; the generated eiv.xml stays in the app
                        // data folder.
                        if (dlg.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        System.IO.File.WriteAllText(dlg.FileName, strFileText);
                    }
                }
                else
                {
                    if (xmlData == null) return;

                    using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
                    {
                        dlg.ShowHelp = true;
                        dlg.CreatePrompt = false;
                        dlg.OverwritePrompt = true;
                        dlg.Filter = Resources.XMLInstanzDokumentXmlXmlAllFiles;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        string abrechnungsTyp = string.Empty;
                        // The declaration type picks the infix of the file name: Quellensteuer
                        // gives " QST ", Kinderzulagen gives " EA ", and any other type gives a
                        // single space.
                        if (uart == (uint)BrirelioAuswahl.Quellensteuer)
                            abrechnungsTyp = " QST ";
                        else if (uart == (uint)BrirelioAuswahl.Kinderzulagen)
                            abrechnungsTyp = " EA ";
                        else
                            abrechnungsTyp = " ";

                        dlg.FileName = Helper.SecureTrim(BIZ.Firma.StandardFirmaData().bezeichnung) + abrechnungsTyp + $"{Lohnlauf.Abrechnungsdatum:dd'.'MM'.'yyyy} " + ".xml";

                        if (dlg.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        System.IO.File.WriteAllText(dlg.FileName, xmlData);
                    }
                }
            }
            catch (Exception ex)
            {
                // Save exceptions are logged and shown, never rethrown, so the entrypoint still
                // returns the instance.
                Logger.Error(@"Error Saving SalaryDeclaration " + ex.Message);
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SaveSalaryDeclaration_Fehler_beim_XML_speichern___0_, ex.Message));
            }
        }

        /// <summary>
        /// The date check runs before any building. Its ManagedException is thrown outside the try
        /// block, so it reaches the caller instead of the exception handler here. The check reads
        /// _inputParams, which both callers pass in as the parameter.
        /// </summary>
        private string CreateSalaryDeclaration(BrirelioXmlInputParams inputParams)
        {
            bool hasErrors = false;
            //Prüfen ob die Lohnläufe im aktuellen Monat eindeutige Abrechnungsdaten haben
            if (!ValidateAbrechnungsdatum(_inputParams.Date.End))
                throw new ManagedException(string.Format(Resources.ElmTransmitter_CreateSalaryDeclaration_Der_aktuelle_Monat_enthält_mehrere_Lohnläufe_die_das_gleiche_Abrechnungsdatum_haben___0_Bitte_ändern_Sie_das_Abrechnungsdatum_der_Lohnläufe_für_den_Monat__1_MM_yyyy_, Environment.NewLine, _inputParams.Date.End));

            // The error callback shows the validation dialog modally and sets hasErrors, which
            // makes the built data be thrown away.
            var declarationModel = new BrireLioModelFactory(inputParams).WhenHasErrors((xml, errors) =>
            {
                new ELMValidationDialog(xml, errors).ShowDialog();
                hasErrors = true;
                return;
            });
            try
            {
                // The handlers are attached before Build so the splash progress bar gets its
                // maximum and positions while building.
                declarationModel.NotifyMaxCountHandler += MaxCountHandler;
                declarationModel.NotifyProgressHandler += ProgressHandler;

                var data = declarationModel.Build();
                // Even when Build returns XML, any reported validation error turns the result into
                // null.
                return hasErrors ? null : data;
            }
            catch (Exception ex)
            {
                // Build exceptions are shown through the UI handler, and null is returned so that
                // neither a save nor a send happens.
                UIExceptionHandler.HandleException(FormUtils.MainForm, ex);
            }

            return null;
        }

        private static void MaxCountHandler(object sender, Commons.GenericEventArgs<int> e)
        {
            // Sets the maximum of the progress bar on the default splash form to the count carried
            // by the event.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, e.Data);
        }

        private static void ProgressHandler(object sender, Commons.ProgressEventArgs e)
        {
            // The text is always updated; the bar position only moves when the event carries a
            // progress value.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, e.Text);
            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Position, e.Progress);
            }
        }

        /// <summary>
        /// Send flow: build the declare request, send it, ask for its status with the returned job
        /// key, store the status, mark positions as AHV reported when allowed, then optionally open
        /// the confirmation form.
        /// </summary>
        private void SendSalaryDeclaration(string xmlData, BrirelioXmlInputParams inputParams)
        {
            Logger.Debug(Resources.SendingSalaryDeclaration);
            try
            {
                var declaration = Brirelio.Elm.Transmitter.ElmUtils.DeclareSalaryRequestFromData(xmlData);
                declaration.RequestContext.MonitoringID = MonitorId;

                var response = _proxy.DeclareSalary(declaration);

                // With no response, only a warning is logged: no status is stored and no action
                // runs.
                if (response == null)
                {
                    Logger.Warn($@"No response from proxy {_proxy.Uri}");
                    return;
                }

                _aktResponseJobkey = response.JobKey;

                Logger.Debug("Extracting status from response");

                var requestdeclare = new GetStatusFromDeclareSalaryRequest(declaration.RequestContext, _aktResponseJobkey);

                // The status request reuses the declare request context but gets a request ID
                // derived from the original one by ELMResult.GetReQuestID.
                requestdeclare.RequestContext.RequestID = ELMResult.GetReQuestID(declaration.RequestContext.RequestID);

                var responsestatus = _proxy.GetStatusFromDeclareSalary(requestdeclare);

                bool bahvaok = false;
                Logger.Debug("Saving ELM Status");
                bool isMVT = false;
                bool is4Test = false;

                // The flags depend on the declaration type. Kinderzulagen and the default case
                // pass both configured flags. Quellensteuer passes only the test flag and leaves
                // isMVT false.
                if ((uint)inputParams.Uart == Convert.ToInt32(Commons.BrirelioAuswahl.Kinderzulagen))
                {
                    isMVT = _ersatzMeldung;
                    is4Test = _is4Test;
                }
                else if ((uint)inputParams.Uart == Convert.ToInt32(Commons.BrirelioAuswahl.Quellensteuer))
                {
                    is4Test = _is4Test;
                }
                else
                {
                    isMVT = _ersatzMeldung;
                    is4Test = _is4Test;
                }

                // Speichern reports through the ref flag whether the AHV part is acceptable. The
                // raw XML is handed over only for Quellensteuer declarations; all other types pass
                // null.
                ELMStatus.Speichern(responsestatus, requestdeclare, ref bahvaok, (uint)inputParams.Uart == Convert.ToInt32(Commons.BrirelioAuswahl.Kinderzulagen), is4Test,
                    isMVT,
                    (uint)inputParams.Uart == Convert.ToInt32(Commons.BrirelioAuswahl.Quellensteuer) ? xmlData : null);

                // Positions are marked as AHV reported only when all three hold: the job is
                // finished, entries and exits were selected, and Speichern set the ok flag. The
                // reload action then refreshes the data shown.
                if (responsestatus.JobFinished && inputParams.IsAHVEintrittAustrittSelected && bahvaok)
                {
                    Logger.Debug("Set status AHV Gemeldet");
                    MitarbeiterStelle.SetzeStellenAufAHVGemeldet();
                    _reloadAction?.Invoke();
                }

                // This runs for every finished job, whether or not entries and exits were
                // selected.
                if (responsestatus.JobFinished)
                {
                    _afterJobFinishedAction?.Invoke();
                }

                // The message shows JobFinished as True or False and asks whether to confirm now.
                // Answering No ends the flow.
                if (XtraMessageBox.Show(string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Statusabfrage_erfolgreich_ausgeführt__0_Status___1__2_Möchten_Sie_jetzt_die_Daten_bestätigen__, Environment.NewLine, responsestatus.JobFinished, Environment.NewLine), "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    // The status form works on the declaration ID from the status response. After
                    // it closes, its bAHVEAOK result can mark the positions again and reload.
                    XtraFormELMStatus frm = new XtraFormELMStatus(_proxy, responsestatus.ResponseContext.DeclarationID, inputParams.IsAHVEintrittAustrittSelected);
                    frm.ShowDialog();
                    if (inputParams.IsAHVEintrittAustrittSelected && frm.bAHVEAOK)
                    {
                        MitarbeiterStelle.SetzeStellenAufAHVGemeldet();
                        _reloadAction?.Invoke();
                    }
                }
            }
            catch (System.ServiceModel.FaultException<SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
            {
                string faultString = showSalaryDeclarationFault(sdFault);
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Fehler___0_, faultString));
            }
            catch (System.ServiceModel.FaultException<SalaryDeclarationFaultType> sdFault)
            {
                string faultString = showSalaryDeclarationFault(sdFault);
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Fehler___0_, faultString));
            }
            catch (XmlSchemaValidationException xsve)
            {
                // Schema validation and message security exceptions are shown with their own
                // message only.
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Fehler___0_, xsve.Message));
            }
            catch (System.ServiceModel.Security.MessageSecurityException mse)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Fehler___0_, mse.Message));
            }
            catch (System.ServiceModel.FaultException fault)
            {
                // The detail starts as the general error text. It is replaced only when a
                // container fault state is present, using its code followed by each error's
                // quality level, description code and description, separated by commas.
                var detail = Resources.General_Error;
                var typedFault = fault as System.ServiceModel.FaultException<SalaryDeclarationContainer.SalaryDeclarationFaultType>;
                var fse = typedFault?.Detail?.FaultState;
                if (fse != null && fse.GetType() == typeof(SalaryDeclarationContainer.FaultStateType))
                {
                    var fs = (SalaryDeclarationContainer.FaultStateType)fse;
                    detail = fs.Code;
                    if (fs.Error != null)
                    {
                        foreach (var n in fs.Error)
                        {
                            detail += string.Format(@", QualityLevel: {0}, DescriptionCode: {1}, Description: {2}", n.QualityLevel, n.DescriptionCode, n.Description);
                        }
                    }
                }
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SendSalaryDeclaration_Fehler___0_, detail));
            }
            catch (Exception ex)
            {
                // Any other exception goes to the shared UI handler; nothing is rethrown.
                UIExceptionHandler.HandleException(FormUtils.MainForm, ex);
            }
        }

        /// <summary>
        /// Builds the multi-line error text for a container fault: the fault message and the state
        /// code, then blocks for errors, warnings and infos, each block only when that list is set.
        /// Example: one error and one warning give two header lines plus four lines per
        /// notification, ten lines in all. Detail and FaultState are read without null checks.
        /// </summary>
        private string showSalaryDeclarationFault(System.ServiceModel.FaultException<SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
        {
            var detail = sdFault.Detail;
            var messageBuilder = new System.Text.StringBuilder();
            messageBuilder.AppendLine(@"FaultString: " + sdFault.Message);
            messageBuilder.AppendLine(@"FaultState.Code: " + detail.FaultState.Code);
            if (detail.FaultState.Error != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Error, Resources.General_Error));
            }

            if (detail.FaultState.Warning != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Warning, @"Warning"));
            }

            if (detail.FaultState.Info != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Info, @"Info"));
            }

            return messageBuilder.ToString();
        }

        /// <summary>
        /// Same layout for the transmitter fault type; which GetNotifications overload it uses
        /// depends on the type of its notification lists.
        /// </summary>
        private string showSalaryDeclarationFault(System.ServiceModel.FaultException<SalaryDeclarationFaultType> sdFault)
        {
            var detail = sdFault.Detail;
            var messageBuilder = new System.Text.StringBuilder();
            messageBuilder.AppendLine(@"FaultString: " + sdFault.Message);
            messageBuilder.AppendLine(@"FaultState.Code: " + detail.FaultState.Code);
            if (detail.FaultState.Error != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Error, Resources.General_Error));
            }

            if (detail.FaultState.Warning != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Warning, @"Warning"));
            }

            if (detail.FaultState.Info != null)
            {
                messageBuilder.Append(GetNotifications(detail.FaultState.Info, @"Info"));
            }

            return messageBuilder.ToString();
        }

        /// <summary>
        /// Writes four lines per notification: the type label, then quality level, description and
        /// description code. An empty collection gives an empty string.
        /// </summary>
        private static string GetNotifications(SalaryDeclarationContainer.NotificationsType notifications, string type)
        {
            var sb = new System.Text.StringBuilder();

            foreach (var notification in notifications)
            {
                sb.AppendLine(@"Type: " + type);
                sb.AppendLine(@"Notification.QualityLevel: " + notification.QualityLevel);
                sb.AppendLine(@"Notification.Description: " + notification.Description);
                sb.AppendLine(@"Notification.DescriptionCode: " + notification.DescriptionCode);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same four-line layout for arrays of NotificationType1.
        /// </summary>
        private static string GetNotifications(NotificationType1[] notifications, string type)
        {
            var sb = new System.Text.StringBuilder();

            foreach (var notification in notifications)
            {
                sb.AppendLine(@"Type: " + type);
                sb.AppendLine(@"Notification.QualityLevel: " + notification.QualityLevel);
                sb.AppendLine(@"Notification.Description: " + notification.Description);
                sb.AppendLine(@"Notification.DescriptionCode: " + notification.DescriptionCode);
            }

            return sb.ToString();
        }
    }
}
