/*
 * The ELM declaration steps behind ElmActionProvider and ElmTransmissionForm, on the sd/20200220
 * transmitter (the current successor of ElmTransmitter): build the declaration XML of the input
 * parameters with the model builder (unless a prepared XML is given), save, preview or validate it,
 * or send it to the active transmitter (ElmTransmitterProvider), ask for the job's status and store
 * both as ELM status with one result per domain and institution (ELMStatus.Speichern). Progress of
 * each step goes to the progress action as an ElmActionItemStatus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Extensions;
using CommonsUI.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.ELM
{
    public class ElmTransmitterAction
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>Set as the MonitoringID on every declare request (the value of the older ElmTransmitter).</summary>
        public const string MonitorId = "obbenix";

        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly ELMStatus _elmStatusDao = Bootstrapper.GetInstance<ELMStatus>();
        private readonly Utils20200220 _utils = new Utils20200220();

        private bool _is4Test;
        private bool _ersatzMeldung;
        private Commons.ELMTransmissionType _transmissionType = Commons.ELMTransmissionType.MONTHLY;
        private BrirelioXmlInputParams _inputParams;
        private string _xml;
        private Action _afterJobFinishedAction;
        private Action<int, int, ElmActionItemStatus> _progressAction;

        public ElmTransmitterAction Is4Test(bool is4Test)
        {
            _is4Test = is4Test;
            return this;
        }

        public ElmTransmitterAction ErsatzMeldung(bool ersatzMeldung)
        {
            _ersatzMeldung = ersatzMeldung;
            return this;
        }

        public ElmTransmitterAction ELMTransmissionType(Commons.ELMTransmissionType transmissionType)
        {
            _transmissionType = transmissionType;
            return this;
        }

        public ElmTransmitterAction BrirelioXmlInputParams(BrirelioXmlInputParams inputParams)
        {
            _inputParams = inputParams;
            return this;
        }

        /// <summary>A declaration built before (e.g. shown in the wizard's summary); it is sent as it is.</summary>
        public ElmTransmitterAction Xml(string xml)
        {
            _xml = string.IsNullOrWhiteSpace(xml) ? null : xml;
            return this;
        }

        public ElmTransmitterAction AfterJobFinishedAction(Action action)
        {
            _afterJobFinishedAction = action;
            return this;
        }

        /// <summary>(maximum, position, status of a step); zero leaves that part unchanged, a null status too.</summary>
        public ElmTransmitterAction ProgressAction(Action<int, int, ElmActionItemStatus> action)
        {
            _progressAction = action;
            return this;
        }

        public string GetXml() => _xml;

        /// <summary>
        /// Builds the declaration under the caller's wait form with a cancel button (WaitFormWithProgBarAndCancel);
        /// GetXml returns it, null when it has errors.
        /// </summary>
        public ElmTransmitterAction CreateSalaryDeclaration(UIActionArgs args)
        {
            _cancelable = true;
            return Create();
        }

        private ElmTransmitterAction Create()
        {
            if (_xml == null)
                _xml = Build();
            return this;
        }

        public ElmTransmitterAction CreateAndSaveSalaryDeclaration(UIActionArgs args)
        {
            Create();
            args?.Action?.CloseSplash();
            if (_xml.IsNullOrEmpty())
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.NoXMLData);
                return this;
            }

            try
            {
                using (var dlg = new XtraSaveFileDialog())
                {
                    dlg.OverwritePrompt = true;
                    dlg.Filter = Resources.XMLInstanzDokumentXmlXmlAllFiles;
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    var infix = _inputParams == null ? " "
                        : _inputParams.Uart == (uint)BrirelioAuswahl.QST ? Resources.ElmTransmitter_SaveSalaryDeclaration__QST_
                        : _inputParams.Uart == (uint)BrirelioAuswahl.FAK ? Resources.ElmTransmitter_SaveSalaryDeclaration__EA_ : " ";
                    dlg.FileName = Helper.SecureTrim(SM2.BIZ.Firma.StandardFirmaData().bezeichnung) + infix + $"{_inputParams?.Date.End ?? DateTime.Today:dd'.'MM'.'yyyy}" + ".xml";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        File.WriteAllText(dlg.FileName, _xml, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error saving SalaryDeclaration");
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.XtraFormELM_SaveSalaryDeclaration_Fehler_beim_XML_speichern___0_, ex.Message));
            }

            return this;
        }

        /// <summary>Builds the declaration and shows the reports of its domains (viewgen PDFs).</summary>
        public ElmTransmitterAction CreateAndViewSalaryDeclaration(UIActionArgs args)
        {
            Create();
            if (_xml.IsNullOrEmpty())
            {
                args?.Action?.CloseSplash();
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.NoXMLData);
                return this;
            }

            var reports = new ElmReportGenerator().GenerateReports(_xml, _inputParams, null);
            args?.Action?.CloseSplash();
            foreach (var report in reports.Where(x => x.Value.IsSuccess))
            {
                FormUtils.MainForm.UIThread(() =>
                {
                    var viewer = new PdfViewer().SetTitle(report.Key).LoadFile(report.Value.Result);
                    (viewer as Form)?.Show(FormUtils.MainForm);
                });
            }

            return this;
        }

        /// <summary>Builds the declaration; the model builder checks it against the ELM schema and shows what fails.</summary>
        public ElmTransmitterAction ValidateSalaryDeclaration(UIActionArgs args)
        {
            var xml = _xml;
            _xml = null;
            _xml = Build() ?? xml;
            args?.Action?.CloseSplash();
            if (_validated)
                NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.ElmTransmitterAction_ValidateSalaryDeclaration_Validierung_erfolgreich);
            return this;
        }

        /// <summary>
        /// Builds (when needed) and sends the declaration, then asks for the job's status; both are stored
        /// (ELMStatus). Returns the stored status; jobFinished tells whether the recipients are done.
        /// </summary>
        public ElmStatusModel CreateAndSendSalaryDeclaration(out bool jobFinished)
        {
            jobFinished = false;
            if (_xml == null)
            {
                Report(ElmActionItem.CREATE_XML, ElmActionStatus.PROGRESS);
                _xml = Build();
            }
            if (_xml.IsNullOrEmpty())
            {
                Report(ElmActionItem.CREATE_XML, ElmActionStatus.UNSUCCESSFUL, Resources.NoXMLData);
                return null;
            }
            Report(ElmActionItem.CREATE_XML, ElmActionStatus.SUCCESSFUL);

            var transmitter = Bootstrapper.GetInstance<ElmTransmitterProvider>().GetActive();
            Report(ElmActionItem.SEND, ElmActionStatus.PROGRESS);
            var declaration = _utils.GetType<DeclareSalaryRequest>(_xml);
            declaration.RequestContext.MonitoringID = MonitorId;
            if (_is4Test)
                declaration.RequestContext.TestCase = new EmptyType();
            Logger.Debug(Resources.SendingSalaryDeclaration);
            DeclareSalaryResponse response;
            try
            {
                response = transmitter.DeclareSalary(declaration);
            }
            catch (Exception e)
            {
                Report(ElmActionItem.SEND, ElmActionStatus.UNSUCCESSFUL, e.Message);
                throw;
            }
            if (response?.JobKey == null)
            {
                Report(ElmActionItem.SEND, ElmActionStatus.UNSUCCESSFUL, Resources.ElmTransmitterAction_SendSalaryDeclaration_Keine_Antwort_vom_Server_oder_kein_Inhalt_vorhanden);
                throw new ManagedException(Resources.ElmTransmitterAction_SendSalaryDeclaration_Keine_Antwort_vom_Server_oder_kein_Inhalt_vorhanden);
            }
            Report(ElmActionItem.SEND, ElmActionStatus.SUCCESSFUL);

            var statusRequest = new GetStatusFromDeclareSalaryRequest(Utils20200220.CreateRequestContext(declaration.RequestContext), response.JobKey);
            return QueryStatus(transmitter, response, statusRequest, (int)(_inputParams?.Uart ?? 0), _is4Test, _ersatzMeldung, _xml,
                _inputParams?.EinAustritte?.Select(x => x.FkEmployeeId).Distinct().ToList(), _inputParams?.BvgDataDate, out jobFinished);
        }

        /// <summary>Asks again for the status of a sent declaration (the stored status request with a new context) and stores it.</summary>
        public ElmStatusModel UpdateStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest statusRequest, int uart, bool testCase,
            bool ersatzMeldung, string orgXml, List<int> maKeys, DateTime? bvgDate, out bool jobFinished)
        {
            var transmitter = Bootstrapper.GetInstance<ElmTransmitterProvider>().GetActive();
            return QueryStatus(transmitter, null, statusRequest, uart, testCase, ersatzMeldung, orgXml, maKeys, bvgDate, out jobFinished);
        }

        private ElmStatusModel QueryStatus(BrirelioTransmitter20200220 transmitter, DeclareSalaryResponse declareResponse,
            GetStatusFromDeclareSalaryRequest statusRequest, int uart, bool testCase, bool ersatzMeldung, string orgXml,
            List<int> maKeys, DateTime? bvgDate, out bool jobFinished)
        {
            Report(ElmActionItem.GETSTATUS, ElmActionStatus.PROGRESS);
            GetStatusFromDeclareSalaryResponse statusResponse;
            try
            {
                statusResponse = transmitter.GetStatusFromDeclareSalary(statusRequest);
            }
            catch (Exception e)
            {
                Report(ElmActionItem.GETSTATUS, ElmActionStatus.UNSUCCESSFUL, e.Message);
                throw;
            }

            jobFinished = statusResponse.JobFinished;
            var model = _elmStatusDao.Speichern(declareResponse, statusResponse, statusRequest, uart, testCase, ersatzMeldung, orgXml,
                maKeys, bvgDate, declareResponse == null ? null : _transmissionType.GetDescription());
            Report(ElmActionItem.GETSTATUS, jobFinished ? ElmActionStatus.SUCCESSFUL : ElmActionStatus.WAITING_RESPONSE);
            if (jobFinished)
                _afterJobFinishedAction?.Invoke();
            return model;
        }

        private bool _validated;
        private bool _cancelable;

        /// <summary>
        /// Builds the declaration of the input parameters. Validation errors of the data and schema errors of the
        /// XML are shown and give null. Runs under a wait form with progress (and a cancel button when it has one).
        /// </summary>
        private string Build()
        {
            _validated = false;
            if (_inputParams == null)
                return null;
            if (!ValidateAbrechnungsdatum(_inputParams.Date.End))
                throw new ManagedException(string.Format(Resources.ElmTransmitter_CreateSalaryDeclaration_Der_aktuelle_Monat_enthält_mehrere_Lohnläufe_die_das_gleiche_Abrechnungsdatum_haben___0_Bitte_ändern_Sie_das_Abrechnungsdatum_der_Lohnläufe_für_den_Monat__1_MM_yyyy_, Environment.NewLine, _inputParams.Date.End));

            var hasErrors = false;
            var factory = new BrireLioModelFactory(_inputParams, Application.ExecutablePath);
            factory.WhenValidationFailed(errors =>
                {
                    hasErrors = true;
                    FormUtils.MainForm.UIThread(() => new ErrorLogForm { Errors = errors }.ShowDialog(FormUtils.MainForm));
                })
                .WhenHasErrors((xml, errors) =>
                {
                    hasErrors = true;
                    FormUtils.MainForm.UIThread(() => new ELMValidationDialog(xml, errors).ShowDialog(FormUtils.MainForm));
                })
                .MaxCountHandler((s, e) =>
                {
                    SendToWaitForm(WaitFormWithProgBar.WaitFormCommand.SetMax, e.Data);
                    _progressAction?.Invoke(e.Data, 0, null);
                })
                .ProgressHandler((s, e) =>
                {
                    SendToWaitForm(WaitFormWithProgBar.WaitFormCommand.SetLabel, e.Text);
                    if (e.Progress.HasValue)
                    {
                        SendToWaitForm(WaitFormWithProgBar.WaitFormCommand.SetProgress, e.Progress.Value);
                        _progressAction?.Invoke(0, e.Progress.Value, null);
                    }
                });
            if (_cancelable)
                SendToWaitForm(WaitFormWithProgBarAndCancel.WaitFormCommand.SetCancel, (Action)factory.RequestStop);

            var xmlData = factory.Build();
            _validated = !hasErrors && !string.IsNullOrEmpty(xmlData);
            return _validated ? xmlData : null;
        }

        private static void SendToWaitForm(Enum command, object arg)
        {
            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                SplashScreenManager.Default.SendCommand(command, arg);
        }

        /// <summary>The salary runs of the declared month must have different billing dates (the month's runs are told apart by them).</summary>
        private bool ValidateAbrechnungsdatum(DateTime date)
        {
            var lohnlaeufe = _lohnlaufDao.GetAlleLLImJahrUndMonat(date);
            return lohnlaeufe.Count <= 1 || lohnlaeufe.GroupBy(x => x.abrechnungsdatum).All(x => x.Count() == 1);
        }

        private void Report(ElmActionItem item, ElmActionStatus status, string error = null)
        {
            _progressAction?.Invoke(0, 0, error == null ? new ElmActionItemStatus(item, status) : new ElmActionItemStatus(item, status, error));
        }
    }
}
