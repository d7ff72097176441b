/*
 * A user control that edits SMTP settings, validates them and reports the result. The constructor
 * registers validation rules on the editors. After each validation run, the result goes to the
 * callback set through ValidationAction. The Config setter stores an ISMTPConfig and fills the
 * editors from it. The getter writes the editor values back into that same stored object, so the
 * setter must run before the getter is read.
 */
using System;
using System.Collections.Generic;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.Mail;

namespace SM2.Forms.Optionen.MailConfig {
  public partial class SmtpBasicControl : DevExpress.XtraEditors.XtraUserControl, IMailServiceView {
    private readonly ValidationProvider _smtpClassicValidationProvider;
    /// <summary>
    /// Stays null until ValidationAction is called, and the ?. call drops any results produced
    /// before then.
    /// </summary>
    private Action<bool> _validationAction;
    private ISMTPConfig _config;
    private readonly MouseScrollController _mouseController;

    public SmtpBasicControl() {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
      // Only the sender, address, server, port and timeout fields get rules, so the user name and
      // password may be left empty.
      _smtpClassicValidationProvider = new ValidationProvider(this)
        .Register(textEditSender, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(textEditEmail, new List<IValidationRule<BaseEdit, BaseControl>> {
          new MandatoryValidationRule<BaseEdit, BaseControl>(),
          new EmailValidationRule()
        })
        .Register(textEditServer, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(spinEditPort, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(spinEditTimeout, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .AfterValidation(isValid => {
          _validationAction?.Invoke(isValid);
        });
    }

    public DevExpress.XtraEditors.XtraUserControl Control => this;

    public bool IsValid() {
      return _smtpClassicValidationProvider.IsValid();
    }

    /// <summary>
    /// Returns this so calls can be chained. A later call replaces the earlier callback.
    /// </summary>
    public IMailServiceView ValidationAction(Action<bool> action) {
      _validationAction = action;
      return this;
    }

    public ISMTPConfig Config {
      // Changes the object passed to the setter rather than creating a new one, so the caller's
      // instance sees these values.
      get {
        _config.From = textEditSender.Text;
        _config.FromAddress = textEditEmail.Text;
        _config.Host = textEditServer.Text;
        _config.Username = textEditUser.Text;
        // Convert.ToInt32 rounds a decimal half to even, so 24.5 becomes 24 and 25.5 becomes 26.
        _config.Port = Convert.ToInt32(spinEditPort.Value);
        _config.SendTimeout = Convert.ToInt32(spinEditTimeout.Value);
        _config.TlsEncEnabled = checkEditTLSVerwenden.Checked;
        _config.AuthEnabled = checkEditSMTPAuth.Checked;
        _config.Password = textEditPasswd.Text;
        return _config;
      }
      set {
        _config = value;
        textEditSender.EditValue = _config.From;
        textEditEmail.EditValue = _config.FromAddress;
        textEditServer.EditValue = _config.Host;
        textEditUser.EditValue = _config.Username;
        textEditPasswd.EditValue = _config.Password;
        spinEditPort.EditValue = _config.Port;
        spinEditTimeout.EditValue = _config.SendTimeout;
        checkEditTLSVerwenden.Checked = _config.TlsEncEnabled;
        checkEditSMTPAuth.Checked = _config.AuthEnabled;
      }
    }
  }
}
