/*
 * Edits the Microsoft OAuth2 part of a mail configuration object inside a DevExpress user control.
 * Setting Config stores the object and fills the sender, address, client id and tenant id editors
 * and the application type combo box. Reading Config writes the editors back into that stored
 * object and returns it, so Config must be set first. The application type moves between the enum
 * and the combo box index through two mapping methods that must stay exact mirror images of each
 * other. Validation results go to the callback set through ValidationAction.
 */
using CommonsUI.Controllers;
using CommonsUI;
using DevExpress.XtraEditors;
using MailClientOauth2.Common.Enums;
using Payroll.EmailService.API;
using SM2.BIZ.Mail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SM2.Forms.Optionen.MailConfig;

public class OAuth2MicrosoftControl : XtraUserControl, IMailServiceView
{
    private readonly ValidationProvider _smtpMicrosoftValidationProvider;
    private Action<bool> _validationAction;
    private ISMTPConfig _config;
    private readonly MouseScrollController _mouseController;
    private IContainer components;
    private LabelControl labelControl1;
    private ComboBoxEdit comboBoxEditApplicationType;
    private LabelControl labelControlMicrosoftApplicationType;
    private TextEdit textEditMicrosoftTenantId;
    private LabelControl labelControlMicrosoftClientId;
    private LabelControl labelControlMicrosoftTenantId;
    private TextEdit textEditMicrosoftClientId;
    private LabelControl labelControlUsersettings;
    private TextEdit textEditEmail;
    private LabelControl labelControlAbsender;
    private LabelControl labelControlEmail;
    private TextEdit textEditSender;

    public OAuth2MicrosoftControl()
    {
        InitializeComponent();
        this._mouseController = new MouseScrollController(this);
        // Sender, client id and tenant id are mandatory, and the address must also pass the email
        // rule. Each result is forwarded to the callback only once ValidationAction has set one.
        this._smtpMicrosoftValidationProvider = new ValidationProvider((ContainerControl) this).Register((BaseEdit) textEditSender, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).Register((BaseEdit) textEditEmail, new List<IValidationRule<BaseEdit, BaseControl>>()
      {
        (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>(),
        (IValidationRule<BaseEdit, BaseControl>) new EmailValidationRule()
      }).Register((BaseEdit) textEditMicrosoftClientId, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).Register((BaseEdit) textEditMicrosoftTenantId, (IValidationRule<BaseEdit, BaseControl>) new MandatoryValidationRule<BaseEdit, BaseControl>()).AfterValidation((Action<bool>) (isValid => this._validationAction?.Invoke(isValid)));
    }

    public XtraUserControl Control => (XtraUserControl) this;

    public ISMTPConfig Config
    {
        get
        {
            this._config.From = this.textEditSender.Text;
            this._config.FromAddress = this.textEditEmail.Text;
            this._config.MicrosoftClientId = this.textEditMicrosoftClientId.Text;
            this._config.MicrosoftTenantId = this.textEditMicrosoftTenantId.Text;
            // If no item is selected, SelectedIndex is -1, which MapToAppType rejects with an
            // exception, so reading Config throws in that state.
            this._config.MicrosoftActiveDirectoryApplicationType = this.MapToAppType(this.comboBoxEditApplicationType.SelectedIndex);
            return this._config;
        }
        set
        {
            this._config = value;
            this.textEditSender.EditValue = (object) this._config.From;
            this.textEditEmail.EditValue = (object) this._config.FromAddress;
            this.textEditMicrosoftClientId.EditValue = (object) this._config.MicrosoftClientId;
            this.textEditMicrosoftTenantId.EditValue = (object) this._config.MicrosoftTenantId;
            // An enum value other than the four mapped ones throws here. By then the text editors
            // have already been filled and _config has already been replaced.
            this.comboBoxEditApplicationType.SelectedIndex = this.MapToComboBoxIndex(this._config.MicrosoftActiveDirectoryApplicationType);
        }
    }

    public bool IsValid() => this._smtpMicrosoftValidationProvider.IsValid();

    /// <summary>
    /// Returns the control itself so the callback can be set within a chained call.
    /// </summary>
    public IMailServiceView ValidationAction(Action<bool> action)
    {
        this._validationAction = action;
        return (IMailServiceView) this;
    }

    /// <summary>
    /// The index order must match the order of the four resource items added to the combo box;
    /// SingleTenant, for example, is the fourth item at index 3. A new enum member needs a case
    /// here, a case in MapToAppType and a new combo box item, or the setter throws.
    /// </summary>
    private int MapToComboBoxIndex(MicrosoftActiveDirectoryApplicationType appType)
    {
        switch (appType)
        {
            case MicrosoftActiveDirectoryApplicationType.CommonMultitenantAny:
                return 0;
            case MicrosoftActiveDirectoryApplicationType.PersonalMicrosoftAccountOnly:
                return 1;
            case MicrosoftActiveDirectoryApplicationType.OrganisationsOnly:
                return 2;
            case MicrosoftActiveDirectoryApplicationType.SingleTenant:
                return 3;
            default:
                throw new NotImplementedException($"Missing comboBox on GUI for value '{appType}'");
        }
    }

    /// <summary>
    /// Inverse of MapToComboBoxIndex: index 2 gives OrganisationsOnly, which maps back to 2. Any
    /// index outside 0 to 3, including -1 when nothing is selected, throws.
    /// </summary>
    private MicrosoftActiveDirectoryApplicationType MapToAppType(int comboBoxValue)
    {
        switch (comboBoxValue)
        {
            case 0:
                return MicrosoftActiveDirectoryApplicationType.CommonMultitenantAny;
            case 1:
                return MicrosoftActiveDirectoryApplicationType.PersonalMicrosoftAccountOnly;
            case 2:
                return MicrosoftActiveDirectoryApplicationType.OrganisationsOnly;
            case 3:
                return MicrosoftActiveDirectoryApplicationType.SingleTenant;
            default:
                throw new NotImplementedException($"Missing ApplicationType for GUI comboBox index '{comboBoxValue}'");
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OAuth2MicrosoftControl));
        this.labelControl1 = new LabelControl();
        this.comboBoxEditApplicationType = new ComboBoxEdit();
        this.labelControlMicrosoftApplicationType = new LabelControl();
        this.textEditMicrosoftTenantId = new TextEdit();
        this.labelControlMicrosoftClientId = new LabelControl();
        this.labelControlMicrosoftTenantId = new LabelControl();
        this.textEditMicrosoftClientId = new TextEdit();
        this.labelControlUsersettings = new LabelControl();
        this.textEditEmail = new TextEdit();
        this.labelControlAbsender = new LabelControl();
        this.labelControlEmail = new LabelControl();
        this.textEditSender = new TextEdit();
        ((ISupportInitialize) this.comboBoxEditApplicationType.Properties).BeginInit();
        ((ISupportInitialize) this.textEditMicrosoftTenantId.Properties).BeginInit();
        ((ISupportInitialize) this.textEditMicrosoftClientId.Properties).BeginInit();
        ((ISupportInitialize) this.textEditEmail.Properties).BeginInit();
        ((ISupportInitialize) this.textEditSender.Properties).BeginInit();
        this.SuspendLayout();
        this.labelControl1.Appearance.Font = (Font) resources.GetObject("labelControl1.Appearance.Font");
        this.labelControl1.Appearance.Options.UseFont = true;
        resources.ApplyResources((object) this.labelControl1, "labelControl1");
        this.labelControl1.Name = "labelControl1";
        resources.ApplyResources((object) this.comboBoxEditApplicationType, "comboBoxEditApplicationType");
        this.comboBoxEditApplicationType.Name = "comboBoxEditApplicationType";
        this.comboBoxEditApplicationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("comboBoxEditApplicationType.Properties.Buttons"))
        });
        this.comboBoxEditApplicationType.Properties.DropDownRows = 3;
        this.comboBoxEditApplicationType.Properties.Items.AddRange(new object[]
        {
            resources.GetString("comboBoxEditApplicationType.Properties.Items"),
            resources.GetString("comboBoxEditApplicationType.Properties.Items1"),
            resources.GetString("comboBoxEditApplicationType.Properties.Items2"),
            resources.GetString("comboBoxEditApplicationType.Properties.Items3")
        });
        resources.ApplyResources((object) this.labelControlMicrosoftApplicationType, "labelControlMicrosoftApplicationType");
        this.labelControlMicrosoftApplicationType.Name = "labelControlMicrosoftApplicationType";
        resources.ApplyResources((object) this.textEditMicrosoftTenantId, "textEditMicrosoftTenantId");
        this.textEditMicrosoftTenantId.Name = "textEditMicrosoftTenantId";
        resources.ApplyResources((object) this.labelControlMicrosoftClientId, "labelControlMicrosoftClientId");
        this.labelControlMicrosoftClientId.Name = "labelControlMicrosoftClientId";
        resources.ApplyResources((object) this.labelControlMicrosoftTenantId, "labelControlMicrosoftTenantId");
        this.labelControlMicrosoftTenantId.Name = "labelControlMicrosoftTenantId";
        resources.ApplyResources((object) this.textEditMicrosoftClientId, "textEditMicrosoftClientId");
        this.textEditMicrosoftClientId.Name = "textEditMicrosoftClientId";
        this.labelControlUsersettings.Appearance.Font = (Font) resources.GetObject("labelControlUsersettings.Appearance.Font");
        this.labelControlUsersettings.Appearance.Options.UseFont = true;
        resources.ApplyResources((object) this.labelControlUsersettings, "labelControlUsersettings");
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
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.comboBoxEditApplicationType);
        this.Controls.Add(this.labelControlMicrosoftApplicationType);
        this.Controls.Add(this.textEditMicrosoftTenantId);
        this.Controls.Add(this.labelControlMicrosoftClientId);
        this.Controls.Add(this.labelControlMicrosoftTenantId);
        this.Controls.Add(this.textEditMicrosoftClientId);
        this.Name = "OAuth2MicrosoftControl";
        ((ISupportInitialize) this.comboBoxEditApplicationType.Properties).EndInit();
        ((ISupportInitialize) this.textEditMicrosoftTenantId.Properties).EndInit();
        ((ISupportInitialize) this.textEditMicrosoftClientId.Properties).EndInit();
        ((ISupportInitialize) this.textEditEmail.Properties).EndInit();
        ((ISupportInitialize) this.textEditSender.Properties).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
