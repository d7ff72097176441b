/*
 * Lets a user edit the SMTP settings for a mail service and checks them before use. The Config
 * setter copies an ISMTPConfig into the editors, and the getter writes the editor values back into
 * that same object and returns it, so the setter must run before any read. The validation provider
 * checks the required fields and the address format, then passes the result to the callback set
 * through ValidationAction. On load, a grid lists the placeholder tokens for the current UI
 * language; double-clicking one inserts its token into the parameters memo at the caret.
 */
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Payroll.EmailService.API;
using Payroll.EmailService.Models;
using SM2.BIZ.Mail;
using System;
using System.Windows.Forms;

namespace SM2.Forms.Optionen.MailConfig
{
    public partial class SmtpBriefButlerControl : DevExpress.XtraEditors.XtraUserControl, IMailServiceView
    {
        /// <summary>
        /// Sender, server, port, timeout and parameters are required, and the e-mail field must
        /// also pass the address-format rule; user name and password carry no rule.
        /// </summary>
        private readonly ValidationProvider _smtpClassicValidationProvider;
        /// <summary>
        /// Stays null until ValidationAction is called, so results from any earlier validation are
        /// dropped.
        /// </summary>
        private Action<bool> _validationAction;
        /// <summary>
        /// Holds the instance passed to the setter; the getter changes it in place and returns the
        /// same reference.
        /// </summary>
        private ISMTPConfig _config;
        private readonly MouseScrollController _mouseController;

        public SmtpBriefButlerControl()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            _smtpClassicValidationProvider = new ValidationProvider(this)
                .Register(textEditSender, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .Register(textEditEmail, new System.Collections.Generic.List<IValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>>
                {
                    new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>(),
                    new EmailValidationRule()
                })
                .Register(textEditServer, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .Register(spinEditPort, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .Register(spinEditTimeout, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .Register(memoEditParameters, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .AfterValidation(isValid =>
                {
                    // The null-conditional call lets validation run before a listener is attached.
                    _validationAction?.Invoke(isValid);
                });
        }

        public DevExpress.XtraEditors.XtraUserControl Control => this;

        public bool IsValid() => _smtpClassicValidationProvider.IsValid();

        /// <summary>
        /// Replaces any earlier callback and returns this, so the call can be chained.
        /// </summary>
        public IMailServiceView ValidationAction(Action<bool> action)
        {
            _validationAction = action;
            return this;
        }

        public ISMTPConfig Config
        {
            // Writes into the held object, so it needs the setter to have run first. SpinEdit
            // values are decimals, and Convert.ToInt32 rounds them to the nearest even number:
            // 24.5 becomes 24 and 25.5 becomes 26.
            get
            {
                _config.From = textEditSender.Text;
                _config.FromAddress = textEditEmail.Text;
                _config.BriefButlerHost = textEditServer.Text;
                _config.BriefButlerUsername = textEditUser.Text;
                _config.BriefButlerPort = Convert.ToInt32(spinEditPort.Value);
                _config.BriefButlerSendTimeout = Convert.ToInt32(spinEditTimeout.Value);
                _config.BriefButlerTlsEncEnabled = checkEditTLSVerwenden.Checked;
                _config.BriefButlerAuthEnabled = checkEditSMTPAuth.Checked;
                _config.BriefButlerPassword = textEditPasswd.Text;
                _config.BriefButlerParams = memoEditParameters.Text;
                return _config;
            }
            set
            {
                _config = value;
                textEditSender.EditValue = _config.From;
                textEditEmail.EditValue = _config.FromAddress;
                textEditServer.EditValue = _config.BriefButlerHost;
                textEditUser.EditValue = _config.BriefButlerUsername;
                textEditPasswd.EditValue = _config.BriefButlerPassword;
                spinEditPort.EditValue = _config.BriefButlerPort;
                spinEditTimeout.EditValue = _config.BriefButlerSendTimeout;
                checkEditTLSVerwenden.Checked = _config.BriefButlerTlsEncEnabled;
                checkEditSMTPAuth.Checked = _config.BriefButlerAuthEnabled;
                memoEditParameters.Text = _config.BriefButlerParams;
            }
        }

        private void SmtpBriefButlerControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // Both grid handlers cast DataSource to List<ILocalizedPlaceHolderItem>, so the source
            // must stay a list of that type.
            gridControlTokens.DataSource = PayrollModelData.BriefButlerPlaceholdersByLanguage(CultureInfoProvider.GetCurrent().Language);
            gridControlTokens.Update();
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != gridColumnLabel)
            {
                return;
            }

            // ListSourceRowIndex indexes the bound list itself, not the visible row, and each cell
            // shows the token, a colon and the label.
            var item = ((System.Collections.Generic.List<ILocalizedPlaceHolderItem>)gridControlTokens.DataSource)[e.ListSourceRowIndex];
            e.DisplayText = item.Token + ": " + item.Label;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var gridView = (GridView)sender;
            // DoubleClick passes no position, so the current mouse position is converted into grid
            // coordinates for hit testing.
            var point = gridView.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo hitInfo = gridView.CalcHitInfo(point);
            // Ignores double-clicks on headers, empty space, or any column other than the label
            // column.
            if ((!hitInfo.InRow && !hitInfo.InRowCell) || hitInfo.Column != gridColumnLabel)
            {
                return;
            }

            // The row handle is used directly as the index into the bound list.
            var item = ((System.Collections.Generic.List<ILocalizedPlaceHolderItem>)gridControlTokens.DataSource)[hitInfo.RowHandle];
            var cursorLocation = memoEditParameters.SelectionStart;
            var text = item.Token;

            // If the caret is at or past the end, the token is appended; otherwise it is inserted.
            // For example, text "ab" with the caret at 1 and token "T" becomes "aTb".
            memoEditParameters.Text = cursorLocation >= memoEditParameters.Text.Length
                ? memoEditParameters.Text + text
                : memoEditParameters.Text.Insert(cursorLocation, text);
            // Puts the caret just after the inserted token (2 in the example), so repeated
            // double-clicks insert the tokens in order.
            memoEditParameters.SelectionStart = cursorLocation + text.Length;
        }
    }
}
