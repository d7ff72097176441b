/*
 * Edits the Google OAuth2 part of a mail configuration object inside a DevExpress user control.
 * The Config setter stores the object and copies its values into the editors. The getter writes
 * the editors back into that same stored object and returns it, so Config must be set before it is
 * read. A validation provider checks the sender, address, client id and client secret editors and
 * sends each result to the callback given through ValidationAction. The redirect port is not typed
 * in: a button asks the operating system for a free loopback port, shows it in a label, and the
 * getter parses that label.
 */
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.EmailService.API;
using SM2.BIZ.Mail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SM2.Forms.Optionen.MailConfig;

public class OAuth2GoogleControl : XtraUserControl, IMailServiceView
{
    private readonly MouseScrollController _mouseController;
    private readonly ValidationProvider _smtpGoogleValidationProvider;
    private Action<bool> _validationAction;
    private ISMTPConfig _config;
    private IContainer components;
    private LabelControl labelControl2;
    private LabelControl labelControlTT;
    private SimpleButton simpleButtonSetBrowserRedirectPort;
    private LabelControl labelControlRedirectPortValue;
    private LabelControl labelControlRedirectPort;
    private SpinEdit spinEditBrowserTimeout;
    private LabelControl labelBrowserTimeout;
    private TextEdit textEditGoogleClientSecret;
    private LabelControl labelControlGoogleClientId;
    private LabelControl labelControlGoogleClientSecret;
    private TextEdit textEditGoogleClientId;
    private LabelControl labelControlUsersettings;
    private TextEdit textEditEmail;
    private LabelControl labelControlAbsender;
    private LabelControl labelControlEmail;
    private TextEdit textEditSender;

    public OAuth2GoogleControl()
    {
        InitializeComponent();
        this._mouseController = new MouseScrollController(this);
        // Sender, client id and client secret must be filled in, and the address must be filled in
        // and also pass the email rule. After each validation the result goes to the stored
        // callback; because the call is null-conditional, nothing happens until ValidationAction
        // has supplied one.
        this._smtpGoogleValidationProvider = new ValidationProvider((ContainerControl) this).Register((BaseEdit) textEditSender, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).Register((BaseEdit) textEditEmail, new List<IValidationRule<BaseEdit, BaseControl>>()
      {
        (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>(),
        (IValidationRule<BaseEdit, BaseControl>) new EmailValidationRule()
      }).Register((BaseEdit) textEditGoogleClientId, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).Register((BaseEdit) textEditGoogleClientSecret, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).AfterValidation((Action<bool>) (isValid => this._validationAction?.Invoke(isValid)));
    }

    public XtraUserControl Control => (XtraUserControl) this;

    public ISMTPConfig Config
    {
        get
        {
            this._config.From = this.textEditSender.Text;
            this._config.FromAddress = this.textEditEmail.Text;
            this._config.GoogleClientId = this.textEditGoogleClientId.Text;
            this._config.GoogleClientSecret = this.textEditGoogleClientSecret.Text;
            // SpinEdit holds a decimal, and Convert.ToInt32 rounds it with halves going to even,
            // so 30.5 becomes 30.
            this._config.BrowserResponseTimeoutInSeconds = new int?(Convert.ToInt32(this.spinEditBrowserTimeout.Value));
            // An empty label yields a null port, so an unset port round-trips: a null
            // BrowserRedirectPort is shown as an empty string by the setter and comes back here as
            // null. A label reading "51234" comes back as 51234.
            this._config.BrowserRedirectPort = string.IsNullOrEmpty(this.labelControlRedirectPortValue.Text) ? (int?) null : new int?(Convert.ToInt32(this.labelControlRedirectPortValue.Text));
            return this._config;
        }
        set
        {
            this._config = value;
            this.textEditSender.EditValue = (object) this._config.From;
            this.textEditEmail.EditValue = (object) this._config.FromAddress;
            this.textEditGoogleClientId.EditValue = (object) this._config.GoogleClientId;
            this.textEditGoogleClientSecret.EditValue = (object) this._config.GoogleClientSecret;
            this.spinEditBrowserTimeout.EditValue = (object) this._config.BrowserResponseTimeoutInSeconds;
            this.labelControlRedirectPortValue.Text = this._config.BrowserRedirectPort.ToString();
        }
    }

    public bool IsValid() => this._smtpGoogleValidationProvider.IsValid();

    /// <summary>
    /// Returns the control itself so the callback can be set within a chained call.
    /// </summary>
    public IMailServiceView ValidationAction(Action<bool> action)
    {
        this._validationAction = action;
        return (IMailServiceView) this;
    }

    private void simpleButtonSetBrowserRedirectPort_Click(object sender, EventArgs e)
    {
        try
        {
            // Port 0 lets the operating system choose a free port on the loopback address. The
            // actual number is read from the bound endpoint, and the listener is then stopped so
            // that only the number is kept.
            TcpListener tcpListener = new TcpListener(IPAddress.Loopback, 0);
            tcpListener.Start();
            int port = ((IPEndPoint) tcpListener.LocalEndpoint).Port;
            tcpListener.Stop();
            this.labelControlRedirectPortValue.Text = port.ToString();
        }
        catch (Exception ex)
        {
            // Socket and other errors go to the shared UI handler instead of escaping the click
            // event.
            UIExceptionHandler.HandleException((Control) this, ex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OAuth2GoogleControl));
        this.labelControl2 = new LabelControl();
        this.labelControlTT = new LabelControl();
        this.simpleButtonSetBrowserRedirectPort = new SimpleButton();
        this.labelControlRedirectPortValue = new LabelControl();
        this.labelControlRedirectPort = new LabelControl();
        this.spinEditBrowserTimeout = new SpinEdit();
        this.labelBrowserTimeout = new LabelControl();
        this.textEditGoogleClientSecret = new TextEdit();
        this.labelControlGoogleClientId = new LabelControl();
        this.labelControlGoogleClientSecret = new LabelControl();
        this.textEditGoogleClientId = new TextEdit();
        this.labelControlUsersettings = new LabelControl();
        this.textEditEmail = new TextEdit();
        this.labelControlAbsender = new LabelControl();
        this.labelControlEmail = new LabelControl();
        this.textEditSender = new TextEdit();
        ((ISupportInitialize) this.spinEditBrowserTimeout.Properties).BeginInit();
        ((ISupportInitialize) this.textEditGoogleClientSecret.Properties).BeginInit();
        ((ISupportInitialize) this.textEditGoogleClientId.Properties).BeginInit();
        ((ISupportInitialize) this.textEditEmail.Properties).BeginInit();
        ((ISupportInitialize) this.textEditSender.Properties).BeginInit();
        this.SuspendLayout();
        resources.ApplyResources((object) this.labelControl2, "labelControl2");
        this.labelControl2.Appearance.Font = (Font) resources.GetObject("labelControl2.Appearance.Font");
        this.labelControl2.Appearance.Options.UseFont = true;
        this.labelControl2.Name = "labelControl2";
        resources.ApplyResources((object) this.labelControlTT, "labelControlTT");
        this.labelControlTT.Appearance.Options.UseImage = true;
        this.labelControlTT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("labelControlTT.ImageOptions.SvgImage");
        this.labelControlTT.ImageOptions.SvgImageSize = new Size(16, 16);
        this.labelControlTT.Name = "labelControlTT";
        resources.ApplyResources((object) this.simpleButtonSetBrowserRedirectPort, "simpleButtonSetBrowserRedirectPort");
        this.simpleButtonSetBrowserRedirectPort.ImageOptions.ImageIndex = (int) resources.GetObject("simpleButtonSetBrowserRedirectPort.ImageOptions.ImageIndex");
        this.simpleButtonSetBrowserRedirectPort.ImageOptions.ImageKey = resources.GetString("simpleButtonSetBrowserRedirectPort.ImageOptions.ImageKey");
        this.simpleButtonSetBrowserRedirectPort.ImageOptions.Location = ImageLocation.MiddleCenter;
        this.simpleButtonSetBrowserRedirectPort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("simpleButtonSetBrowserRedirectPort.ImageOptions.SvgImage");
        this.simpleButtonSetBrowserRedirectPort.ImageOptions.SvgImageSize = new Size(20, 20);
        this.simpleButtonSetBrowserRedirectPort.Name = "simpleButtonSetBrowserRedirectPort";
        this.simpleButtonSetBrowserRedirectPort.Click += new EventHandler(this.simpleButtonSetBrowserRedirectPort_Click);
        resources.ApplyResources((object) this.labelControlRedirectPortValue, "labelControlRedirectPortValue");
        this.labelControlRedirectPortValue.Name = "labelControlRedirectPortValue";
        resources.ApplyResources((object) this.labelControlRedirectPort, "labelControlRedirectPort");
        this.labelControlRedirectPort.Name = "labelControlRedirectPort";
        resources.ApplyResources((object) this.spinEditBrowserTimeout, "spinEditBrowserTimeout");
        this.spinEditBrowserTimeout.Name = "spinEditBrowserTimeout";
        this.spinEditBrowserTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        resources.ApplyResources((object) this.labelBrowserTimeout, "labelBrowserTimeout");
        this.labelBrowserTimeout.Name = "labelBrowserTimeout";
        resources.ApplyResources((object) this.textEditGoogleClientSecret, "textEditGoogleClientSecret");
        this.textEditGoogleClientSecret.Name = "textEditGoogleClientSecret";
        resources.ApplyResources((object) this.labelControlGoogleClientId, "labelControlGoogleClientId");
        this.labelControlGoogleClientId.Name = "labelControlGoogleClientId";
        resources.ApplyResources((object) this.labelControlGoogleClientSecret, "labelControlGoogleClientSecret");
        this.labelControlGoogleClientSecret.Name = "labelControlGoogleClientSecret";
        resources.ApplyResources((object) this.textEditGoogleClientId, "textEditGoogleClientId");
        this.textEditGoogleClientId.Name = "textEditGoogleClientId";
        resources.ApplyResources((object) this.labelControlUsersettings, "labelControlUsersettings");
        this.labelControlUsersettings.Appearance.Font = (Font) resources.GetObject("labelControlUsersettings.Appearance.Font");
        this.labelControlUsersettings.Appearance.Options.UseFont = true;
        this.labelControlUsersettings.Name = "labelControlUsersettings";
        resources.ApplyResources((object) this.textEditEmail, "textEditEmail");
        this.textEditEmail.Name = "textEditEmail";
        resources.ApplyResources((object) this.labelControlAbsender, "labelControlAbsender");
        this.labelControlAbsender.Name = "labelControlAbsender";
        resources.ApplyResources((object) this.labelControlEmail, "labelControlEmail");
        this.labelControlEmail.Name = "labelControlEmail";
        resources.ApplyResources((object) this.textEditSender, "textEditSender");
        this.textEditSender.Name = "textEditSender";
        resources.ApplyResources((object) this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.labelControlUsersettings);
        this.Controls.Add(this.textEditEmail);
        this.Controls.Add(this.labelControlAbsender);
        this.Controls.Add(this.labelControlEmail);
        this.Controls.Add(this.textEditSender);
        this.Controls.Add(this.labelControlTT);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.simpleButtonSetBrowserRedirectPort);
        this.Controls.Add(this.labelControlRedirectPortValue);
        this.Controls.Add(this.labelControlGoogleClientId);
        this.Controls.Add(this.labelControlRedirectPort);
        this.Controls.Add(this.textEditGoogleClientId);
        this.Controls.Add(this.spinEditBrowserTimeout);
        this.Controls.Add(this.labelControlGoogleClientSecret);
        this.Controls.Add(this.labelBrowserTimeout);
        this.Controls.Add(this.textEditGoogleClientSecret);
        this.Name = "OAuth2GoogleControl";
        ((ISupportInitialize) this.spinEditBrowserTimeout.Properties).EndInit();
        ((ISupportInitialize) this.textEditGoogleClientSecret.Properties).EndInit();
        ((ISupportInitialize) this.textEditGoogleClientId.Properties).EndInit();
        ((ISupportInitialize) this.textEditEmail.Properties).EndInit();
        ((ISupportInitialize) this.textEditSender.Properties).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
