/*
 * A modal error dialog. Show creates a new GUID, displays the short message with that ID, and
 * writes one NLog error entry containing the same ID, the short message and the full exception
 * text, so the ID shown to the user locates the log entry. The details area and its toggle button
 * start hidden. A button saves the application logs as a zip file at a path the user chooses,
 * using the LogService obtained from the Bootstrapper.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NLog;
using System.ComponentModel;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;

namespace CommonsUI
{
    public class ExceptionBox : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private Button _detailsButton;
        private Button _closeButton;
        private readonly Container _components;
        private readonly int _height;
        private MemoEdit memoEditDetails;
        private SimpleButton simpleButtonDownloadLogs;
        private LabelControl labelControlErr;
        private MemoEdit memoEdit1;

        public static void Show(Exception exception, String shortMsg)
        {
            // A new ID is created for each call, so each dialog matches exactly one log entry.
            Guid uuid = Guid.NewGuid();
            new ExceptionBox(exception, shortMsg, uuid)
                .ShowDialog();
        }

        private readonly LogService _logService = Bootstrapper.GetInstance<LogService>();

        private ExceptionBox(Exception exception, String shortMsg, Guid uuid)
        {
            // With startMaximized false, the details text holds only the top-level message. With
            // showDetails false, the details memo and its button start hidden.
            bool startMaximized = false;
            bool showDetails = false;
            InitializeComponent();

            Text = Properties.Resources.ExceptionBox_UnerwarteterFehler;
            memoEdit1.Text = string.Format(Properties.Resources.ExceptionBox_ExceptionBox__0____1_Weitere_Details_im_Log_unter_ID__2_, shortMsg, Environment.NewLine, uuid);
            memoEditDetails.Text = GetErrorMessage(exception, startMaximized);

            // The memo's designer height is stored before it is hidden, so HideDetails and
            // ShowDetails change the form height by the same amount.
            _height = memoEditDetails.Height;

            // Hide initial
            memoEditDetails.Visible = _detailsButton.Visible = showDetails;

            //Log the error. the LogManger is pretty Thread-safe
            // combine exception with the ShortMessage
            // uniqueId are the Log group identifiers
            Logger.Error($"[Error ID] {uuid} {shortMsg}:{exception.Message}{Environment.NewLine}{exception.ToString()}");
        }

        /// <summary>
        /// Sealed, so the assignment in the constructor cannot reach an override in a derived
        /// class.
        /// </summary>
        public override sealed string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        /// <summary>
        /// With the flag set, the text is the chained messages, a blank line, and then the outer
        /// exception's stack trace; inner stack traces are left out.
        /// </summary>
        private string GetErrorMessage(Exception ex, bool showStackTrace)
        {
            if (showStackTrace)
            {
                return ExceptionMessageRecursiveBuild(ex) + Environment.NewLine + Environment.NewLine + ex.StackTrace;
            }

            return ex.Message ?? "";
        }

        private void HideDetails()
        {
            memoEditDetails.Visible = false;
            Height -= _height;
            _detailsButton.Text = Properties.Resources.ExceptionBox_Detailsein;
        }

        private void ShowDetails()
        {
            Height += _height;
            memoEditDetails.Visible = true;
            _detailsButton.Text = Properties.Resources.ExceptionBox_Detailsaus;
        }

        /// <summary>
        /// Joins messages from outermost to innermost with single spaces, so an exception "A"
        /// wrapping "B" gives "A B".
        /// </summary>
        private static string ExceptionMessageRecursiveBuild(Exception e)
        {
            if (e.InnerException == null)
            {
                return e.Message;
            }
            else
            {
                return e.Message + " " + ExceptionMessageRecursiveBuild(e.InnerException);
            }
        }

        private void detailsButton_Click(object sender, EventArgs e)
        {
            if (memoEditDetails.Visible)
            {
                HideDetails();
            }
            else
            {
                ShowDetails();
            }
        }


        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _components?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void simpleButtonDownloadLogs_Click(object sender, EventArgs e)
        {
            using (XtraSaveFileDialog fdl = new XtraSaveFileDialog())
            {
                fdl.Filter = "zip files(*.zip) | *.zip";
                // The file name combines the current session's client name, the current date in
                // yyyyMMdd form, and the millisecond part of the clock.
                fdl.FileName = $"Payroll_{SessionManager.Current.Credentials.Client.Name}_Logs_{DateTime.Now:yyyyMMdd}_{DateTime.Now:fff}.zip";
                fdl.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                if (fdl.ShowDialog() == DialogResult.OK)
                {
                    // If zipping fails, the collected error texts are shown one per line;
                    // cancelling the dialog does nothing.
                    if (!_logService.TryZipLogs(fdl.FileName, out var errors))
                    {
                        NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors.Select(x => x.Error)));
                    }
                }
            }

        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ExceptionBox));
            _detailsButton = new Button();
            _closeButton = new Button();
            memoEditDetails = new MemoEdit();
            simpleButtonDownloadLogs = new SimpleButton();
            labelControlErr = new LabelControl();
            memoEdit1 = new MemoEdit();
            ((ISupportInitialize)memoEditDetails.Properties).BeginInit();
            ((ISupportInitialize)memoEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // _detailsButton
            // 
            resources.ApplyResources(_detailsButton, "_detailsButton");
            _detailsButton.Name = "_detailsButton";
            _detailsButton.TabStop = false;
            _detailsButton.Click += detailsButton_Click;
            // 
            // _closeButton
            // 
            resources.ApplyResources(_closeButton, "_closeButton");
            _closeButton.DialogResult = DialogResult.OK;
            _closeButton.Name = "_closeButton";
            // 
            // memoEditDetails
            // 
            resources.ApplyResources(memoEditDetails, "memoEditDetails");
            memoEditDetails.Name = "memoEditDetails";
            memoEditDetails.Properties.ReadOnly = true;
            // 
            // simpleButtonDownloadLogs
            // 
            resources.ApplyResources(simpleButtonDownloadLogs, "simpleButtonDownloadLogs");
            simpleButtonDownloadLogs.ImageOptions.ImageKey = resources.GetString("simpleButtonDownloadLogs.ImageOptions.ImageKey");
            simpleButtonDownloadLogs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonDownloadLogs.ImageOptions.SvgImage");
            simpleButtonDownloadLogs.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonDownloadLogs.Name = "simpleButtonDownloadLogs";
            simpleButtonDownloadLogs.Click += simpleButtonDownloadLogs_Click;
            // 
            // labelControlErr
            // 
            resources.ApplyResources(labelControlErr, "labelControlErr");
            labelControlErr.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlErr.ImageOptions.SvgImage");
            labelControlErr.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            labelControlErr.Name = "labelControlErr";
            // 
            // memoEdit1
            // 
            resources.ApplyResources(memoEdit1, "memoEdit1");
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.ReadOnly = true;
            // 
            // ExceptionBox
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(labelControlErr);
            Controls.Add(simpleButtonDownloadLogs);
            Controls.Add(memoEditDetails);
            Controls.Add(memoEdit1);
            Controls.Add(_closeButton);
            Controls.Add(_detailsButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            LookAndFeel.UseDefaultLookAndFeel = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExceptionBox";
            ((ISupportInitialize)memoEditDetails.Properties).EndInit();
            ((ISupportInitialize)memoEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
