/*
 * A modal dialog shows the progress of creating, sending and fetching the status of a salary
 * declaration. The caller passes in a configured ElmTransmitterAction, and the form registers
 * UpdateProgress as that action's progress callback. When the form is shown, the send runs on a
 * worker thread, and each report is marshalled to the UI thread and shown on the status label for
 * its step. The status stored in the get-status label's Tag decides whether the refresh button and
 * the waiting message are enabled. A refresh deserializes the stored request from the returned
 * model and asks the action for a new status, which replaces _model and _jobFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Extensions;
using Commons;
using DevExpress.XtraEditors;
using Payroll.Brirelio;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using System.IO;
using System.Xml.Serialization;
using SM2.BIZ.Model;
using Payroll.Brirelio.Transmitter;
using SM2.Properties;

namespace SM2.Forms.ELM {
    public class ElmTransmissionForm : XtraForm {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This must be set through ElmTransmitterAction() before the form is shown, because the
        /// Shown handler calls StartSendProcess, which dereferences it.
        /// </summary>
        private ElmTransmitterAction _elmTransmitterAction;
        /// <summary>
        /// This holds the result of the last send or refresh. It stays null if the send threw, and
        /// RefreshStatus then returns without doing anything.
        /// </summary>
        private ElmStatusModel _model;

        /// <summary>
        /// This is written only through the out parameters of the send and refresh calls. Once it
        /// is true, clicking the refresh button does nothing.
        /// </summary>
        private bool _jobFinished;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControlGetResultStatus;
        private DevExpress.XtraEditors.LabelControl labelControlCreateXml;
        private DevExpress.XtraEditors.LabelControl labelControlSendXmlStatus;
        private DevExpress.XtraEditors.LabelControl labelControlCreateXmlStatus;
        private DevExpress.XtraEditors.LabelControl labelControlSendXml;
        private DevExpress.XtraEditors.LabelControl labelControlGetStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStatusRefresh;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;

        public ElmTransmissionForm() {
            InitializeComponent();
            labelControlMessage.Visible = false;
            simpleButtonStatusRefresh.Enabled = false;
        }

        /// <summary>
        /// This is a fluent setter meant to be called before ShowDialog. The registered callback
        /// may be invoked from the worker thread, which is why UpdateProgress marshals its work.
        /// </summary>
        public ElmTransmissionForm ElmTransmitterAction(ElmTransmitterAction action) {
            _elmTransmitterAction = action;
            _elmTransmitterAction.ProgressAction(UpdateProgress);
            return this;
        }

        /// <summary>
        /// The Shown handler runs this through Task.Run, so it executes off the UI thread. An
        /// exception is caught and shown, and _model keeps its previous value.
        /// </summary>
        public void StartSendProcess() {
            try {
                _model = _elmTransmitterAction.CreateAndSendSalaryDeclaration(out _jobFinished);
            }
            catch (Exception ex) {
                NotificationHandler.ShowError(this, ex);
            }
        }

        /// <summary>
        /// The three arguments act independently: a zero max, a zero i or a null status means no
        /// change for that part. For example, (10, 3, null) sets the maximum to 10 and shows the
        /// bar at position 3, leaving the labels untouched.
        /// </summary>
        private void UpdateProgress(int max, int i, ElmActionItemStatus status) {
            this.UIThread(() => {
                         if (max > 0) {
                             progressBarControl.Properties.Maximum = max;
                             progressBarControl.Update();
                         }

                         if (i > 0) {
                             progressBarControl.Visible = true;
                             progressBarControl.EditValue = i;
                             progressBarControl.Update();
                         }

                         if (status != null) {
                             UpdateSendStatus(status);
                         }
                     });
        }
        /// <summary>
        /// For CREATE_XML, the bar stays visible while the status is PROGRESS and is hidden on any
        /// other status. SEND and GETSTATUS hide the bar on every report, VALIDATE_XML changes
        /// nothing, and any other item throws.
        /// </summary>
        private void UpdateSendStatus(ElmActionItemStatus item) {
            switch (item.Item) {
                case ElmActionItem.CREATE_XML:
                    Update(labelControlCreateXmlStatus, item);
                    if (item.Status == ElmActionStatus.PROGRESS) {
                        break;
                    }
                    progressBarControl.Visible = false;
                    progressBarControl.Update();
                    break;

                case ElmActionItem.VALIDATE_XML:
                    break;

                case ElmActionItem.SEND:
                    Update(labelControlSendXmlStatus, item);
                    progressBarControl.Visible = false;
                    progressBarControl.Update();
                    break;

                case ElmActionItem.GETSTATUS:
                    Update(labelControlGetResultStatus, item);
                    progressBarControl.Visible = false;
                    progressBarControl.Update();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void Update(LabelControl label, ElmActionItemStatus item) {
            // The status is kept in Tag so that IsWaiting4Answer can read the last get-status
            // result after the send or refresh returns.
            label.Tag = item.Status;
            switch (item.Status) {
                case ElmActionStatus.WAITING_RESPONSE:
                    SetImage(label, Resources.Deferred);
                    label.SuperTip = Tooltip.TooltipBuilder.GetSuperToolTip(Resources.ElmTransmissionForm_Update_Warte_auf_Antwort_en_, 250);
                    label.Update();
                    break;

                // This is the only status that uses a raster image, and it starts the label's
                // animation.
                case ElmActionStatus.PROGRESS:
                    SetImage(label, Resources.loader_grey, true);
                    label.Update();
                    break;

                case ElmActionStatus.SUCCESSFUL:
                    SetImage(label, Resources.Completed);
                    label.Update();
                    break;

                case ElmActionStatus.UNSUCCESSFUL:
                    SetImage(label, Resources.ErrorBadge);
                    // The error text from the report becomes the tooltip, with 250 passed as the
                    // width argument.
                    label.SuperTip = Tooltip.TooltipBuilder.GetSuperToolTip(item.Error, 250);
                    label.Update();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(item.Status), item.Status, null);
            }
        }

        /// <summary>
        /// The raster image is cleared before the SVG is set. The other overload does the reverse,
        /// so the label keeps only one image source.
        /// </summary>
        private void SetImage(LabelControl label, DevExpress.Utils.Svg.SvgImage image) {
            label.ImageOptions.Image = null;
            label.ImageOptions.SvgImage = image;
        }

        private void SetImage(LabelControl label, System.Drawing.Image image, bool animated = false) {
            label.ImageOptions.SvgImage = null;
            label.ImageOptions.Image = image;
            if (animated) {
                label.StartAnimation();
            }
        }

        private async void ElmTransmissionForm_Shown(object sender, EventArgs e) {
            using (new WaitCursor()) {
                // Both buttons stay disabled while the worker runs, so the dialog cannot be closed
                // or refreshed in the middle of a send. The code after the await continues on the
                // UI thread.
                simpleButtonClose.Enabled = false;
                simpleButtonStatusRefresh.Enabled = false;
                await System.Threading.Tasks.Task.Run(StartSendProcess);
                simpleButtonStatusRefresh.Enabled = IsWaiting4Answer();
                labelControlMessage.Visible = IsWaiting4Answer();
                simpleButtonClose.Enabled = true;
            }
        }

        private bool IsWaiting4Answer() {
            // Tag is null until a GETSTATUS report arrives, and GetValueOrDefault then yields
            // default(ElmActionStatus). Only Update writes Tag, so the cast sees either null or an
            // ElmActionStatus.
            return ElmActionStatus.WAITING_RESPONSE == ((ElmActionStatus?)labelControlGetResultStatus.Tag).GetValueOrDefault();
        }

        private void RefreshStatus() {
            using (new WaitCursor()) {
                Logger.Debug("Refresh status");
                if (_model == null) {
                    return;
                }
                Logger.Debug(string.Format("Result:{0}", _model));
                var serializer = new XmlSerializer(typeof(GetStatusFromDeclareSalaryRequest));
                Logger.Debug(string.Format("Result status:{0}", _model));
                if (_model == null) {
                    NotificationHandler.ShowError(FormUtils.MainForm, Resources.XtraFormELMStatus_simpleButtonStatus_Click_);
                    return;
                }
                // The response string is checked for presence, but it is the stored request string
                // that gets deserialized below.
                if (string.IsNullOrWhiteSpace(_model.SalaryResponseObj)) {
                    Logger.Warn("No SalaryResponse available");
                    return;
                }
                var reader = new StringReader(_model.SalaryRequestObj);
                Logger.Debug("Deserializing SalaryRequestObj");
                var salaryreq = (GetStatusFromDeclareSalaryRequest)serializer.Deserialize(reader);
                // The deserialized request is resent with a RequestContext rebuilt from the old
                // one by Utils20200220.CreateRequestContext.
                salaryreq.RequestContext = Utils20200220.CreateRequestContext(salaryreq.RequestContext);
                Logger.Debug("Getting status for ReqId:" + _model.RequestId);
                // This runs synchronously on the UI thread. MAKeys is stored comma-separated, so
                // "12,7" becomes [12, 7], and a null or empty value passes null. int.Parse throws
                // on any entry that is not a number.
                _model = _elmTransmitterAction.UpdateStatusFromDeclareSalary(salaryreq, _model.VersicherungsTyp,
                                                                             _model.TestCase, _model.ErsatzMeldung, _model.OrgXML,
                                                                             _model.MAKeys.IsNullOrEmpty() ? null : _model.MAKeys.Split(',').ToList().ConvertAll(int.Parse),
                                                                             _model.BVGDate, out _jobFinished);
                // This is recomputed from the get-status label, which the callback may have
                // updated during the call.
                simpleButtonStatusRefresh.Enabled = IsWaiting4Answer();
                labelControlMessage.Visible = IsWaiting4Answer();
            }
        }

        private void ElmTransmissionForm_Load(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }
            // The images set by the designer are cleared so that status icons appear only once
            // reports arrive.
            labelControlCreateXmlStatus.ImageOptions.SvgImage = null;
            labelControlGetResultStatus.ImageOptions.SvgImage = null;
            labelControlSendXmlStatus.ImageOptions.SvgImage = null;
            progressBarControl.Visible = false;
            simpleButtonStatusRefresh.Enabled = false;
        }

        private void simpleButtonStatusRefresh_Click(object sender, EventArgs e) {
            if (_jobFinished) {
                return;
            }
            RefreshStatus();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer-generated layout. It wires the Load, Shown and button Click handlers,
        /// and AcceptButton is the Close button, so pressing Enter closes the dialog.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmTransmissionForm));
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlGetResultStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCreateXml = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSendXmlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCreateXmlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSendXml = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGetStatus = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStatusRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlGetResultStatus
            // 
            resources.ApplyResources(this.labelControlGetResultStatus, "labelControlGetResultStatus");
            this.labelControlGetResultStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlGetResultStatus.ImageOptions.SvgImage")));
            this.labelControlGetResultStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlGetResultStatus.Name = "labelControlGetResultStatus";
            // 
            // labelControlCreateXml
            // 
            resources.ApplyResources(this.labelControlCreateXml, "labelControlCreateXml");
            this.labelControlCreateXml.Name = "labelControlCreateXml";
            // 
            // labelControlSendXmlStatus
            // 
            resources.ApplyResources(this.labelControlSendXmlStatus, "labelControlSendXmlStatus");
            this.labelControlSendXmlStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlSendXmlStatus.ImageOptions.SvgImage")));
            this.labelControlSendXmlStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlSendXmlStatus.Name = "labelControlSendXmlStatus";
            // 
            // labelControlCreateXmlStatus
            // 
            resources.ApplyResources(this.labelControlCreateXmlStatus, "labelControlCreateXmlStatus");
            this.labelControlCreateXmlStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlCreateXmlStatus.ImageOptions.SvgImage")));
            this.labelControlCreateXmlStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlCreateXmlStatus.Name = "labelControlCreateXmlStatus";
            // 
            // labelControlSendXml
            // 
            resources.ApplyResources(this.labelControlSendXml, "labelControlSendXml");
            this.labelControlSendXml.Name = "labelControlSendXml";
            // 
            // labelControlGetStatus
            // 
            resources.ApplyResources(this.labelControlGetStatus, "labelControlGetStatus");
            this.labelControlGetStatus.Name = "labelControlGetStatus";
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlTitle.ImageOptions.SvgImage")));
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonStatusRefresh
            // 
            resources.ApplyResources(this.simpleButtonStatusRefresh, "simpleButtonStatusRefresh");
            this.simpleButtonStatusRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonStatusRefresh.ImageOptions.ImageToTextIndent = 10;
            this.simpleButtonStatusRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStatusRefresh.ImageOptions.SvgImage")));
            this.simpleButtonStatusRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonStatusRefresh.Name = "simpleButtonStatusRefresh";
            this.simpleButtonStatusRefresh.Click += new System.EventHandler(this.simpleButtonStatusRefresh_Click);
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Appearance.Options.UseTextOptions = true;
            this.labelControlMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // ElmTransmissionForm
            // 
            this.AcceptButton = this.simpleButtonClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.simpleButtonStatusRefresh);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlGetResultStatus);
            this.Controls.Add(this.labelControlSendXmlStatus);
            this.Controls.Add(this.labelControlCreateXml);
            this.Controls.Add(this.labelControlCreateXmlStatus);
            this.Controls.Add(this.labelControlGetStatus);
            this.Controls.Add(this.labelControlSendXml);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmTransmissionForm";
            this.Load += new System.EventHandler(this.ElmTransmissionForm_Load);
            this.Shown += new System.EventHandler(this.ElmTransmissionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
