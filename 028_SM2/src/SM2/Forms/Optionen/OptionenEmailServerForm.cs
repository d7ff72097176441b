/*
 * An options page for outgoing e-mail. It loads the settings from ConfigDao, shows an editor
 * control for the selected service type, can test the connection or send a test mail, and writes
 * the settings back. Load creates the shared _smtpConfig, and ToUI builds the editor through
 * InitForm and SetSettingsPanelsVisibility, giving it _smtpConfig as its Config. FromUI copies the
 * checkbox, the type and the editor's Config into _smtpConfig, and SaveModel stores every item.
 * Each test builds a separate config from the current UI and can be cancelled by clicking its
 * button again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using Payroll.EmailService;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Test;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.Forms.Optionen.MailConfig;
using SM2.Properties;
using SM2.UserControls;
using SM2.BIZ.ioc;

namespace SM2.Forms.Optionen;

internal class OptionenEmailServerForm : ModelControlBase<OptionConfigModel>
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    
    /// <summary>
    /// The settings object shared with the current editor view through _view.Config; it is created
    /// in Load and again in BeforeUndoData.
    /// </summary>
    private ISMTPConfig _smtpConfig;
    private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
    private readonly SendTestEmailService _sendTestEmailService = Bootstrapper.GetInstance<SendTestEmailService>();
    private readonly EmailConnectionTestService _emailConnectionTestService = Bootstrapper.GetInstance<EmailConnectionTestService>();
    
    /// <summary>
    /// Non-null only while a connection test runs; a click on buttonSMTPTest cancels the test when
    /// this is set and starts one when it is null.
    /// </summary>
    private CancellationTokenSource _mailConnectionTestCTS;
    /// <summary>
    /// Same start-or-cancel role as _mailConnectionTestCTS, but for the test-mail button.
    /// </summary>
    private CancellationTokenSource _mailSendTestCTS;
    /// <summary>
    /// Stays null until SetSettingsPanelsVisibility first runs, so FromUI and the test handlers
    /// depend on ToUI or a type selection having happened.
    /// </summary>
    private IMailServiceView _view = null;
    /// <summary>
    /// Saved after InitializeComponent so the send button can get its label back after showing the
    /// cancel text.
    /// </summary>
    private readonly string _originalButtonText;

    private IContainer components;
    private CheckEdit checkEditSMTPAktivieren;
    private SimpleButton buttonTestEmail;
    private SimpleButton buttonSMTPTest;
    private PanelControl panelControlContent;
    private EmailServiceTypeControl emailServiceTypeControl;
    private LabelControl labelControl2;
    private SeparatorControl separatorControl1;
    
    public OptionenEmailServerForm()
    {
        InitializeComponent();
        // Clears any status badge set in the designer so no Completed or ErrorBadge icon shows
        // before a test has run.
        buttonSMTPTest.ImageOptions.SvgImage = null;
        buttonTestEmail.ImageOptions.SvgImage = null;
        _originalButtonText = buttonTestEmail.Text;
    }

    public override void ClearFocus()
    {
        panelControlContent.Focus();
    }

    public override void FromUI(OptionConfigModel model)
    {
        // The model argument is not used; values go into _smtpConfig, which SaveModel later
        // stores.
        SetSMTPSettingsFromUI(_smtpConfig);
    }

    public override void ToUI(OptionConfigModel model)
    {
        InitForm(_smtpConfig);
        // Calls the handler directly so panel visibility matches the checkbox even when setting
        // Checked in InitForm did not change it; this also calls SetDirty.
        checkEditSMTPAktivieren_CheckedChanged(checkEditSMTPAktivieren, EventArgs.Empty);
    }

    public override bool ValidateUI()
    {
        // When e-mail is disabled the page is valid no matter what the editor holds.
        return (!checkEditSMTPAktivieren.Checked || _view.IsValid());
    }

    public override void SaveModel(OptionConfigModel model)
    {
        // One Xpo session is shared by the writes of all config items.
        using (var ctx = new DevExpress.Xpo.Session())
        {
            foreach (var item in _smtpConfig.Items)
            {
                // Writes each key/value pair of the config as a separate setting.
                _configDao.SetValue(item.Key, item.Value, ctx);
            }
        }
        //--- Update ribbon menu
        FormUtils.MainForm.RefreshAccordion();
    }

    protected override void BeforeUndoData()
    {
        // Reloads the settings from ConfigDao, discarding values edited but not saved.
        _smtpConfig = new SMTPConfig(_configDao);
    }

    private void OptionenEmailServerForm_Load(object sender, EventArgs e)
    {
        // In the designer no config is loaded and no selection handler is attached.
        if (DesignMode)
            return;
        buttonSMTPTest.ImageOptions.SvgImage = null;
        buttonTestEmail.ImageOptions.SvgImage = null;
        
        _smtpConfig = new SMTPConfig(_configDao);
        // On each service-type change the editor is rebuilt, old test badges are cleared, and the
        // connection test is enabled only if the new editor reports valid input.
        emailServiceTypeControl.SelectionChanged((t) =>
        {
            SetSettingsPanelsVisibility((EmailServiceType)t);
            buttonTestEmail.ImageOptions.SvgImage = null;
            buttonSMTPTest.ImageOptions.SvgImage = null;
            buttonSMTPTest.Enabled = _view.IsValid();
        });
    }

    private void InitForm(ISMTPConfig config)
    {
        checkEditSMTPAktivieren.Checked = config.IsActive;
        buttonSMTPTest.Enabled = checkEditSMTPAktivieren.Checked;
        // The send button stays disabled until a connection test ends, because that test's finally
        // block enables it.
        buttonTestEmail.Enabled = false;
        emailServiceTypeControl.Value = config.EmailServiceType;
        SetSettingsPanelsVisibility(config.EmailServiceType);
    }

    private void SetSMTPSettingsFromUI(ISMTPConfig config)
    {
        config.IsActive = checkEditSMTPAktivieren.Checked;
        // The value is assumed non-null here; a null value would make the cast fail.
        config.EmailServiceType = (EmailServiceType)emailServiceTypeControl.Value!;
        
        config.From = _view.Config.From;
        config.FromAddress = _view.Config.FromAddress;
        config.Host = _view.Config.Host;
        config.Username = _view.Config.Username;
        config.Port = _view.Config.Port;
        config.SendTimeout = _view.Config.SendTimeout;
        config.TlsEncEnabled = _view.Config.TlsEncEnabled;
        config.AuthEnabled = _view.Config.AuthEnabled;
        config.Password = _view.Config.Password;
        
        config.GoogleClientId = _view.Config.GoogleClientId;
        config.GoogleClientSecret = _view.Config.GoogleClientSecret;
        config.BrowserResponseTimeoutInSeconds = _view.Config.BrowserResponseTimeoutInSeconds;
        config.BrowserRedirectPort = _view.Config.BrowserRedirectPort;
        
        config.MicrosoftClientId = _view.Config.MicrosoftClientId;
        config.MicrosoftTenantId = _view.Config.MicrosoftTenantId;
        config.MicrosoftActiveDirectoryApplicationType = _view.Config.MicrosoftActiveDirectoryApplicationType;
        
        config.BriefButlerParams = _view.Config.BriefButlerParams;
    }

    private void SetSettingsPanelsVisibility(EmailServiceType? emailServiceType)
    {
        // Stops dirty tracking on the editor about to be replaced so the discarded control no
        // longer marks the page dirty.
        if (_view is not null)
            DirtyStateController.UnSubScribeContainerControlsEvents(_view.Control);
        
        // Each known type gets its own editor and null gets an empty control; any other enum value
        // throws.
        _view = emailServiceType switch
        {
            EmailServiceType.Basic => new SmtpBasicControl(),
            EmailServiceType.OAuth2Google => new OAuth2GoogleControl(),
            EmailServiceType.OAuth2Microsoft => new OAuth2MicrosoftControl(),
            EmailServiceType.BriefButlerMailService => new SmtpBriefButlerControl(),
            null => new EmptyUserControl(),
            _ => throw new ArgumentOutOfRangeException(nameof(emailServiceType), emailServiceType, null)
        };
        // Validation results from the editor turn the connection test on or off and clear stale
        // badges.
        _view.ValidationAction(isValid =>
        {
            buttonTestEmail.ImageOptions.SvgImage = null;
            buttonSMTPTest.ImageOptions.SvgImage = null;
            
            buttonSMTPTest.Enabled = isValid;
        });
        panelControlContent.Visible = false;
        panelControlContent.Controls.Clear();
        
        _view.Control.Dock = DockStyle.Fill;
        panelControlContent.Controls.Add(_view.Control);
        // Giving the view the shared _smtpConfig fills the editor with the stored values.
        _view.Config = _smtpConfig;
        // Subscribed only after the control is in the panel so edits in the new editor mark the
        // page dirty.
        DirtyStateController.SubScribeContainerControlsEvents(_view.Control);
        
        panelControlContent.Visible = true;
    }
    
    private void checkEditSMTPAktivieren_CheckedChanged(object sender, EventArgs e)
    {
        panelControlContent.Visible = checkEditSMTPAktivieren.Checked;
        SetDirty();
    }
    
    /// <summary>
    /// Checks server configurations directly by connecting to host, port and authentication.
    /// </summary>
    private async void testMailConnection_ClickAsync(object sender, EventArgs e)
    {
        //--- If there is a CancellationTokenSource surely operation is in progress so we end it here.
        if (_mailConnectionTestCTS is not null)
        {
            // Second click while a test runs: the button is disabled so it can't restart, the
            // token is cancelled, and the running handler's finally block restores both buttons.
            buttonSMTPTest.Enabled = false;
            _mailConnectionTestCTS.Cancel();
            _mailConnectionTestCTS = null;
        }
        //--- Start an Operation, operation can be canceled by pressing button anywhere during checks.
        else
        {
            try
            {
                _mailConnectionTestCTS = new CancellationTokenSource();

                buttonSMTPTest.Text = Resources.OptionenEmailServerForm_testEmailButton_ClickAsync_Cancel;
                buttonTestEmail.Enabled = false;

                // A fresh config is tested so unsaved UI values never change _smtpConfig.
                ISMTPConfig configToTest = SMTPConfig.EmptySMTPConfig();
                SetSMTPSettingsFromUI(configToTest);

                var result = await _emailConnectionTestService.CheckConnectionAsync(configToTest, _mailConnectionTestCTS.Token);
                if (result.IsSuccess)
                {
                    buttonSMTPTest.ImageOptions.SvgImage = Resources.Completed;
                }
                else
                {
                    buttonSMTPTest.ImageOptions.SvgImage = Resources.ErrorBadge;
                    XtraMessageBox.Show(result.ErrorInfo,
                                        Resources.OptionenEmail2_Mail,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                }
            }
            catch (OperationCanceledException)
            {
                // The return still runs the finally block, which resets the labels and the token
                // field.
                return; // No further actions needed to be performed since operation is intentionally canceled.
            }
            catch (Exception error)
            {
                // Unexpected failures are shown as a notification; a failed result is shown in a
                // message box instead.
                NotificationHandler.ShowError(this, string.Format(Resources.OptionenEmail2_simpleButtonTestEmail_Click_Fehler_beim_senden_von_test_email___0_, error.Message));
            }
            finally
            {
                // The label comes from a resource here, while the send handler restores the saved
                // _originalButtonText.
                buttonSMTPTest.Text = Resources.OptionenEmailServerForm_testMailConnection_ClickAsync_Test_mail_connection;
                buttonSMTPTest.Enabled = true;
                buttonTestEmail.Enabled = true;
                _mailConnectionTestCTS = null;
            }
        }
    }

    /// <summary>
    /// Sends a test e-mail with the current settings.
    /// </summary>
    private async void testEmailButton_ClickAsync(object sender, EventArgs e)
    {
        // Same start-or-cancel toggle as the connection test, using _mailSendTestCTS.
        if (_mailSendTestCTS is not null)
        {
            buttonTestEmail.Enabled = false;
            _mailSendTestCTS.Cancel();
            _mailSendTestCTS = null;
        }
        else
        {
            try
            {
                _mailSendTestCTS = new();
                buttonTestEmail.Text = Resources.OptionenEmailServerForm_testEmailButton_ClickAsync_Cancel;
                buttonSMTPTest.Enabled = false;
                // Clears the badge left by an earlier send so only this attempt's result is shown.
                buttonTestEmail.ImageOptions.SvgImage = null;

                ISMTPConfig configToTest = SMTPConfig.EmptySMTPConfig();
                SetSMTPSettingsFromUI(configToTest);

                // The sender address and display name come from the editor's Config and are also
                // passed apart from the config being tested.
                var result = await _sendTestEmailService.SendTestEmailAsync(configToTest,
                                                                            _view.Config.FromAddress,
                                                                            _view.Config.From,
                                                                            _mailSendTestCTS.Token);
                if (result.Successful)
                {
                    buttonTestEmail.ImageOptions.SvgImage = Resources.Completed;
                }
                else
                {
                    buttonTestEmail.ImageOptions.SvgImage = Resources.ErrorBadge;
                    // Every error message goes on its own line in one dialog.
                    XtraMessageBox.Show(string.Join(Environment.NewLine, result.ErrorMessages),
                                        Resources.OptionenEmail2_Mail,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                }
            }
            catch (OperationCanceledException)
            {
                return; // No further actions needed to be performed since operation is intentionally canceled.
            }
            catch (Exception error)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.OptionenEmail2_simpleButtonTestEmail_Click_Fehler_beim_senden_von_test_email___0_, error.Message));
            }
            finally
            {
                // Restores the label saved in the constructor and lets both tests be started
                // again.
                buttonTestEmail.Text = _originalButtonText;
                buttonSMTPTest.Enabled = true;
                buttonTestEmail.Enabled = true;
                _mailSendTestCTS = null;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Only components held in the designer container are disposed here; the base class does
        // the rest.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. CheckedChanged is attached here, so setting Checked in
    /// InitForm also runs that handler when the value changes.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionenEmailServerForm));
        checkEditSMTPAktivieren = new CheckEdit();
        buttonTestEmail = new SimpleButton();
        buttonSMTPTest = new SimpleButton();
        panelControlContent = new PanelControl();
        emailServiceTypeControl = new EmailServiceTypeControl();
        labelControl2 = new LabelControl();
        separatorControl1 = new SeparatorControl();
        ((ISupportInitialize)checkEditSMTPAktivieren.Properties).BeginInit();
        ((ISupportInitialize)panelControlContent).BeginInit();
        ((ISupportInitialize)separatorControl1).BeginInit();
        SuspendLayout();

        resources.ApplyResources(checkEditSMTPAktivieren, "checkEditSMTPAktivieren");
        checkEditSMTPAktivieren.Name = "checkEditSMTPAktivieren";
        checkEditSMTPAktivieren.Properties.AutoWidth = true;
        checkEditSMTPAktivieren.Properties.Caption = resources.GetString("checkEditSMTPAktivieren.Properties.Caption");
        checkEditSMTPAktivieren.CheckedChanged += checkEditSMTPAktivieren_CheckedChanged;

        buttonTestEmail.ImageOptions.ImageIndex = (int)resources.GetObject("buttonTestEmail.ImageOptions.ImageIndex");
        buttonTestEmail.ImageOptions.Location = (ImageLocation)3;
        buttonTestEmail.ImageOptions.SvgImageSize = new Size(20, 20);
        resources.ApplyResources(buttonTestEmail, "buttonTestEmail");
        buttonTestEmail.Name = "buttonTestEmail";
        buttonTestEmail.Click += testEmailButton_ClickAsync;

        buttonSMTPTest.ImageOptions.ImageIndex = (int)resources.GetObject("buttonSMTPTest.ImageOptions.ImageIndex");
        buttonSMTPTest.ImageOptions.Location = (ImageLocation)3;
        buttonSMTPTest.ImageOptions.SvgImageSize = new Size(20, 20);
        resources.ApplyResources(buttonSMTPTest, "buttonSMTPTest");
        buttonSMTPTest.Name = "buttonSMTPTest";
        buttonSMTPTest.Click += testMailConnection_ClickAsync;

        resources.ApplyResources(panelControlContent, "panelControlContent");
        panelControlContent.BorderStyle = BorderStyles.NoBorder;
        panelControlContent.Name = "panelControlContent";

        emailServiceTypeControl.ErrorText = "";
        resources.ApplyResources(emailServiceTypeControl, "emailServiceTypeControl");
        emailServiceTypeControl.Name = "emailServiceTypeControl";
        emailServiceTypeControl.NotifyEnabled = true;
        emailServiceTypeControl.Selected = null;
        emailServiceTypeControl.Value = null;

        labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
        labelControl2.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControl2, "labelControl2");
        labelControl2.Name = "labelControl2";

        resources.ApplyResources(separatorControl1, "separatorControl1");
        separatorControl1.Name = "separatorControl1";

        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(separatorControl1);
        Controls.Add(labelControl2);
        Controls.Add(emailServiceTypeControl);
        Controls.Add(panelControlContent);
        Controls.Add(buttonTestEmail);
        Controls.Add(buttonSMTPTest);
        Controls.Add(checkEditSMTPAktivieren);
        Name = "OptionenEmailServerForm";
        Load += OptionenEmailServerForm_Load;
        ((ISupportInitialize)checkEditSMTPAktivieren.Properties).EndInit();
        ((ISupportInitialize)panelControlContent).EndInit();
        ((ISupportInitialize)separatorControl1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
