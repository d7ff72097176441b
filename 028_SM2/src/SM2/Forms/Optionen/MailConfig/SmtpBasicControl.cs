/*
 * Binds an ISMTPConfig object to the mail server editors and validates them. The Config setter
 * keeps the object and fills the editors from it. The getter writes the current editor values back
 * into that same object and returns it, so the setter must run first. A ValidationProvider checks
 * the fields and passes each result to the callback stored by ValidationAction.
 */
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.Mail;
using System;
using System.Collections.Generic;

namespace SM2.Forms.Optionen.MailConfig
{
    public partial class SmtpBasicControl : XtraUserControl, IMailServiceView
    {
        #region private Members
        /// <summary>
        /// Sender, server, port and timeout must be filled in, and the address must also pass the
        /// email rule; user name and password are not checked.
        /// </summary>
        private readonly ValidationProvider _smtpClassicValidationProvider;
        /// <summary>
        /// Stays null until ValidationAction is called, and until then the null-conditional invoke
        /// drops validation results.
        /// </summary>
        private Action<bool> _validationAction;
        /// <summary>
        /// Holds the instance from the setter, which the getter changes and returns instead of
        /// making a new one; it is null before the setter runs.
        /// </summary>
        private ISMTPConfig _config;
        private readonly MouseScrollController _mouseController;
        #endregion

        #region constructor
        public SmtpBasicControl()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _smtpClassicValidationProvider = new ValidationProvider(this)
                .Register(textEditSender, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(textEditEmail, new List<IValidationRule<BaseEdit, BaseControl>>
                {
                    new MandatoryValidationRule<BaseEdit, BaseControl>(),
                    new EmailValidationRule()
                })
                .Register(textEditServer, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(spinEditPort, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(spinEditTimeout, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .AfterValidation(isValid => _validationAction?.Invoke(isValid));
        }
        #endregion

        #region public methods
        public XtraUserControl Control
        {
            get { return this; }
        }

        public bool IsValid()
        {
            return _smtpClassicValidationProvider.IsValid();
        }

        /// <summary>
        /// Returns this so a caller can chain the call.
        /// </summary>
        public IMailServiceView ValidationAction(Action<bool> action)
        {
            _validationAction = action;
            return this;
        }

        public ISMTPConfig Config
        {
            get
            {
                _config.From = textEditSender.Text;
                _config.FromAddress = textEditEmail.Text;
                _config.Host = textEditServer.Text;
                _config.Username = textEditUser.Text;
                // Convert.ToInt32 on a decimal rounds half to even, so a value of 24.5 gives 24
                // and 25.5 gives 26.
                _config.Port = Convert.ToInt32(spinEditPort.Value);
                _config.SendTimeout = Convert.ToInt32(spinEditTimeout.Value);
                _config.TlsEncEnabled = checkEditTLSVerwenden.Checked;
                _config.AuthEnabled = checkEditSMTPAuth.Checked;
                _config.Password = textEditPasswd.Text;
                return _config;
            }
            set
            {
                // Assigned first so that a later getter call writes its values back into this same
                // object.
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
        #endregion
    }
}
