/*
 * Takes a reactivation code typed or pasted by the user and accepts it only when it decrypts and
 * deserializes into a ReactivateClientModel matching the caller's data. The caller must set
 * Client, Server, SalaryCycleId and SalaryCycleDate before OK is pressed, because ValidateCode
 * reads all four. Pressing OK runs ValidateUI, which checks for an empty field first and then
 * calls ValidateCode. DialogResult becomes OK only on a match; otherwise the form stays open and
 * shows an error.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Dialogs
{
    internal partial class ActivateClientDialog : XtraForm
    {
        /// <summary>
        /// JSON serializer created once per dialog; ValidateCode uses it to turn the decrypted text
        /// back into a model.
        /// </summary>
        private readonly IPayrollStringSerializer<ReactivateClientModel> _serializer;

        public ActivateClientDialog()
        {
            InitializeComponent();
            _serializer = PayrollStringSerializerFactory.Create<ReactivateClientModel>(SerializerType.Json);
        }

        #region public

        /// <summary>
        /// Expected values that the decoded code must equal; they are compared field by field in
        /// ValidateCode.
        /// </summary>
        public IClient Client { get; set; }
        public IDbServer Server { get; set; }
        public int SalaryCycleId { get; set; }
        public DateTime SalaryCycleDate { get; set; }

        #endregion

        #region event handler

        private void CodeActivateInfoDialog_Load(object sender, EventArgs e)
        {
            // Handle RuntimeDesigner
            if (DesignMode) return;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // A failed validation returns early, so the dialog neither closes nor reports OK.
            if (!ValidateUI()) return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region private

        private bool ValidateUI()
        {
            // An empty field shows an inline error on the editor instead of a message box, and
            // decryption is never attempted.
            if (memoEditText.Text.IsNullOrEmpty())
            {
                memoEditText.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                return false;
            }

            string error;
            // On failure, error holds either the invalid-code resource text or the exception
            // message from decoding.
            if (ValidateCode(memoEditText.Text, out error)) return true;
            XtraMessageBox.Show(error, Resources.ActivateClientDialog_ValidateUI_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Returns true only if decryption, deserialization and every comparison succeed. Any
        /// exception becomes a false result carrying its message.
        /// </summary>
        private bool ValidateCode(string text, out string error)
        {
            try
            {
                Logger.Debug("decoding code..");
                // Decrypt and deserialize are both inside the try, so malformed input lands in the
                // catch block rather than escaping the click handler.
                var json = CipherUtility.Decrypt<AesManaged>(text, "<PASSWORD>", "<SALT>");
                Logger.Debug("deserializing ..");
                var model = _serializer.Deserialize(json);
                // Client id, name, catalog and server name must all match. For example, a code for
                // the right client on another server fails here.
                if (Client.Id.Equals(model.ClientId) && Client.Name.Equals(model.Name) && Client.Catalog.Equals(model.Catalog) &&
                    Server.Name.Equals(model.Server))
                {
                        // The salary-cycle date and id are checked after the identity fields; a
                        // mismatch in either also yields the invalid-code message.
                        if (SalaryCycleDate.Equals(model.SalaryCycleDate))
                        {
                            if (SalaryCycleId.Equals(model.SalaryCycleId))
                            {
                                error = string.Empty;
                                return true;
                            }
                        }
                }

                error = Resources.ActivateClientDialog_ValidateCode_Reaktivierungscode_ist_ungültig;
                return false;
            }
            catch (Exception ex)
            {
                // The raw exception message is what the user sees in the message box.
                error = ex.Message;
                return false;
            }
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion
    }

}
