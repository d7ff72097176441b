/*
 * Runs a salary declaration send in a dialog and shows each step's state as an icon and tooltip on
 * its own label. When the form is first shown, the send runs on a worker task, and
 * ElmTransmitterAction reports progress back through UpdateProgress. Each status is stored in its
 * label's Tag, and IsWaiting4Answer reads the result label's Tag to decide whether the refresh
 * button and message appear. RefreshStatus reuses the stored model to query the result again.
 * GetXml returns whatever XML the send produced.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CommonsUI;
using CommonsUI.Extensions;
using NLog;

using SM2.BIZ.Model;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.Properties;
using Commons;
using System.Threading.Tasks;
using Payroll.Brirelio.ModelBuilder;
using CommonsUI.Tooltip;

namespace SM2.Forms.ELM
{
    public partial class ElmTransmissionForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Must be set through ElmTransmitterAction before the form is shown, because Shown starts
        /// the send with it immediately.
        /// </summary>
        private ElmTransmitterAction _elmTransmitterAction;
        /// <summary>
        /// Result of the last send or status query; RefreshStatus rebuilds its query from it and
        /// replaces it.
        /// </summary>
        private ElmStatusModel _model;
        /// <summary>
        /// Set through the out parameters of the send and the status query; once true, the refresh
        /// button does nothing.
        /// </summary>
        private bool _jobFinished;
        private string _xml;

        public ElmTransmissionForm()
        {
            InitializeComponent();

            labelControlMessage.Visible = false;
            simpleButtonStatusRefresh.Enabled = false;
        }

        /// <summary>
        /// Fluent setter that also registers UpdateProgress as the progress callback, so the caller
        /// can chain it after the constructor.
        /// </summary>
        public ElmTransmissionForm ElmTransmitterAction(ElmTransmitterAction action)
        {
            _elmTransmitterAction = action;

            _elmTransmitterAction.ProgressAction(UpdateProgress);

            return this;
        }

        public string GetXml()
        {
            return _xml;
        }

        /// <summary>
        /// Runs on the worker task started in Shown. On any exception the XML becomes empty and the
        /// error is shown, so callers get an empty string and not a stale value.
        /// </summary>
        public void StartSendProcess()
        {
            try
            {
                _model = _elmTransmitterAction.CreateAndSendSalaryDeclaration(out _jobFinished);
                _xml = _elmTransmitterAction.GetXml();
            }
            catch (Exception e)
            {
                _xml = string.Empty;
                NotificationHandler.ShowError(this, e);
            }
        }

        /// <summary>
        /// May be called from the worker thread, so all control changes go through UIThread. Zero
        /// or negative values leave that part alone: (10, 0, status) sets the maximum and the icon
        /// without showing the bar, and (0, 5, null) only moves a visible bar to 5.
        /// </summary>
        private void UpdateProgress(int max, int i, ElmActionItemStatus status)
        {
            this.UIThread(() =>
            {
                if (max > 0)
                {
                    progressBarControl.Properties.Maximum = max;

                    progressBarControl.Update();
                }

                if (i > 0)
                {
                    progressBarControl.Visible = true;
                    progressBarControl.EditValue = i;
                    progressBarControl.Update();
                }

                if (status != null)
                    UpdateSendStatus(status);
            });
        }

        /// <summary>
        /// The bar stays visible only while XML creation is in progress. Any non-progress creation
        /// state, and every send or result state, hides it. Validation states are ignored, and an
        /// unknown step throws.
        /// </summary>
        private void UpdateSendStatus(ElmActionItemStatus item)
        {
            switch (item.Item)
            {
                case ElmActionItem.CREATE_XML:

                    Update(labelControlCreateXmlStatus, item);

                    if (item.Status != ElmActionStatus.PROGRESS)
                    {
                        progressBarControl.Visible = false;
                        progressBarControl.Update();
                    }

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

        /// <summary>
        /// The Tag holds the status so that IsWaiting4Answer can read it later. The waiting and
        /// failure states also get a tooltip, with the failure tooltip showing the item's Error
        /// text. An unknown status throws.
        /// </summary>
        private void Update(DevExpress.XtraEditors.LabelControl label, ElmActionItemStatus item)
        {
            label.Tag = item.Status;

            switch (item.Status)
            {
                case ElmActionStatus.WAITING_RESPONSE:
                    SetImage(label, Resources.Deferred);
                    label.SuperTip = TooltipBuilder.GetSuperToolTip(Resources.ElmTransmissionForm_Update_Warte_auf_Antwort_en_, 250);
                    label.Update();
                    break;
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
                    label.SuperTip = TooltipBuilder.GetSuperToolTip(item.Error, 250);
                    label.Update();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Status", item.Status, null);
            }
        }

        /// <summary>
        /// Clears the bitmap so that only the SVG icon shows.
        /// </summary>
        private void SetImage(DevExpress.XtraEditors.LabelControl label, DevExpress.Utils.Svg.SvgImage image)
        {
            label.ImageOptions.Image = null;
            label.ImageOptions.SvgImage = image;
        }

        /// <summary>
        /// Clears the SVG so that the bitmap shows. Animation is started only on request, which the
        /// progress state uses for its loader.
        /// </summary>
        private void SetImage(DevExpress.XtraEditors.LabelControl label, System.Drawing.Image image, bool animated = false)
        {
            label.ImageOptions.SvgImage = null;
            label.ImageOptions.Image = image;

            if (animated)
            {
                label.StartAnimation();
            }
        }

        /// <summary>
        /// Both buttons stay disabled while the send runs, so the dialog cannot be closed or
        /// refreshed mid-send. The await resumes on the UI thread, where the buttons are
        /// re-enabled.
        /// </summary>
        private async void ElmTransmissionForm_Shown(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                simpleButtonClose.Enabled = false;
                simpleButtonStatusRefresh.Enabled = false;

                await Task.Run(StartSendProcess);

                simpleButtonStatusRefresh.Enabled = IsWaiting4Answer();
                labelControlMessage.Visible = IsWaiting4Answer();

                simpleButtonClose.Enabled = true;
            }
        }

        /// <summary>
        /// Without a Tag the cast gives null, and GetValueOrDefault then compares against the
        /// enum's default value.
        /// </summary>
        private bool IsWaiting4Answer()
        {
            return ElmActionStatus.WAITING_RESPONSE ==
                   ((ElmActionStatus?) labelControlGetResultStatus.Tag).GetValueOrDefault();
        }

        private void RefreshStatus()
        {
            using (new WaitCursor())
            {
                Logger.Debug("Refresh status");

                if (_model == null)
                    return;

                Logger.Debug($"Result:{_model}");

                var xSer = new XmlSerializer(typeof (GetStatusFromDeclareSalaryRequest));

                Logger.Debug($"Result status:{_model}");

                // Returns without a query when the model holds no stored response.
                if (string.IsNullOrWhiteSpace(_model.SalaryResponseObj))
                {
                    Logger.Warn("No SalaryResponse available");
                    return;
                }

                var stringReader = new StringReader(_model.SalaryRequestObj);
                Logger.Debug("Deserializing SalaryRequestObj");
                var statusRequest01 = (GetStatusFromDeclareSalaryRequest) xSer.Deserialize(stringReader);

                // The stored request is deserialized, and its context is replaced with a freshly
                // created one before it is sent again.
                statusRequest01.RequestContext =
                    Utils20200220.CreateRequestContext(statusRequest01.RequestContext);

                Logger.Debug("Getting status for ReqId:" + _model.RequestId);
                // MAKeys is a comma-separated list of integers, so "3,17" becomes [3, 17] and an
                // empty value becomes null. A non-numeric entry makes int.Parse throw.
                _model = _elmTransmitterAction.UpdateStatusFromDeclareSalary(statusRequest01, _model.VersicherungsTyp,
                    _model.TestCase, _model.ErsatzMeldung, _model.OrgXML,
                    _model.MAKeys.IsNullOrEmpty()
                        ? null
                        : _model.MAKeys.Split(',').ToList().ConvertAll(int.Parse), _model.BVGDate,
                    out _jobFinished);

                simpleButtonStatusRefresh.Enabled = IsWaiting4Answer();
                labelControlMessage.Visible = IsWaiting4Answer();
            }
        }

        /// <summary>
        /// Removes the designer's placeholder icons so that no step shows a state before progress
        /// arrives. This is skipped in the designer.
        /// </summary>
        private void ElmTransmissionForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            labelControlCreateXmlStatus.ImageOptions.SvgImage = null;
            labelControlGetResultStatus.ImageOptions.SvgImage = null;
            labelControlSendXmlStatus.ImageOptions.SvgImage = null;

            progressBarControl.Visible = false;

            simpleButtonStatusRefresh.Enabled = false;
        }

        private void simpleButtonStatusRefresh_Click(object sender, EventArgs e)
        {
            if (_jobFinished)
                return;

            RefreshStatus();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// Carries which step a progress report concerns and its state, plus the Error text that the
    /// failure tooltip shows.
    /// </summary>
    public class ElmActionItemStatus
    {
        public ElmActionItemStatus(ElmActionItem item, ElmActionStatus status)
        {
            Item = item;
            Status = status;
        }

        public ElmActionItemStatus(ElmActionItem item, ElmActionStatus status, string error)
        {
            Item = item;
            Status = status;
            Error = error;
        }

        public ElmActionItem Item { get; set; }
        public ElmActionStatus Status { get; set; }
        public string Error { get; set; }
    }
}
