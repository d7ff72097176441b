/*
 * Checks a reactivation code pasted by the user against the client, server and salary cycle that
 * the caller assigned to the properties. Pressing OK runs ValidateUI, which rejects an empty box.
 * ValidateCode then decrypts the text with AES, deserializes it as JSON into a
 * ReactivateClientModel and compares it field by field. Only a full match sets DialogResult.OK and
 * closes the form; a mismatch or an exception leaves the dialog open and shows an error.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Model;
using IContainer = System.ComponentModel.IContainer;

namespace PayrollAdminUI.Dialogs {
  internal partial class ActivateClientDialog : XtraForm {
    private readonly IPayrollStringSerializer<ReactivateClientModel> _serializer;
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public ActivateClientDialog() {
      InitializeComponent();
      _serializer = PayrollStringSerializerFactory.Create<ReactivateClientModel>(SerializerType.Json);
    }

    /// <summary>
    /// Client and Server must be set before OK is pressed, because ValidateCode dereferences both;
    /// a null one ends in the catch block, and its exception message is shown.
    /// </summary>
    public IClient Client { get; set; }
    public IDbServer Server { get; set; }
    public int SalaryCycleId { get; set; }
    public DateTime SalaryCycleDate { get; set; }

    private void CodeActivateInfoDialog_Load(object sender, EventArgs e) {
      if (DesignMode) {
        return;
      }
    }

    private void simpleButtonOk_Click(object sender, EventArgs e) {
      if (!ValidateUI()) {
        return;
      }

      DialogResult = DialogResult.OK;
      Close();
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private bool ValidateUI() {
      if (memoEditText.Text.IsNullOrEmpty()) {
        memoEditText.ErrorText = Resources.Bitte_ausfüllen;
        return false;
      }

      // The error string is read only when validation fails; on success it is empty.
      if (ValidateCode(memoEditText.Text, out var error)) {
        return true;
      }

      XtraMessageBox.Show(error, Properties.Resources.ActivateClientDialog_ValidateUI_Fehler, MessageBoxButtons.OK,
        MessageBoxIcon.Error);
      return false;
    }

    private bool ValidateCode(string text, out string error) {
      try {
        Logger.Debug("decoding code..");
        var decypted = CipherUtility.Decrypt<AesManaged>(text, "PASSWORD_PLACEHOLDER", "SALT_PLACEHOLDER");
        Logger.Debug("deserializing ..");
        var model = _serializer.Deserialize(decypted);
        // Every field must match exactly, and SalaryCycleDate is compared as a full DateTime, time
        // of day included. For example, a code built for cycle 12 that is checked with
        // SalaryCycleId 13 falls through to the invalid-code message.
        if (Client.Id.Equals(model.ClientId)
            && Client.Name.Equals(model.Name)
            && Client.Catalog.Equals(model.Catalog)
            && Server.Name.Equals(model.Server)) {
          if (SalaryCycleDate.Equals(model.SalaryCycleDate)) {
            if (SalaryCycleId.Equals(model.SalaryCycleId)) {
              error = string.Empty;
              return true;
            }
          }
        }

        error = Properties.Resources.ActivateClientDialog_ValidateCode_Reaktivierungscode_ist_ungültig;
        return false;
      } catch (Exception exception) {
        error = exception.Message;
        return false;
      }
    }
  }
}
